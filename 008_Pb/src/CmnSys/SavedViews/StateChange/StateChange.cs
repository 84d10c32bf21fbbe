/*
 * Protocol buffer message classes that carry edits to a saved view's child panels. ImagePanelOp
 * holds up to eight optional sub-messages. WebPanelOp, TtxPanelOp and DoorSwipePanelOp each hold a
 * few small setter messages, and EmptyPanelOp and ArmedPanelOp hold only unknown fields. Every
 * class runs the same cycle: MergeFrom(CodedInputStream) passes to InternalMergeFrom, which reads
 * tags until it gets zero and dispatches on each one. WriteTo passes to InternalWriteTo, which
 * emits the set fields and then any unknown fields, and CalculateSize must predict exactly those
 * bytes. Presence of a scalar is a bit in _hasBits0, and presence of a message or string is a
 * non-null reference.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SavedViews.StateChange {

  public sealed partial class StateChange : pb::IMessage<StateChange>
      , pb::IBufferMessage
  {
    /// <summary>Container for nested types declared in the StateChange message type.</summary>
    public static partial class Types {
      /// <summary>
      ///*
      ///
      ///  Saved view state change
      /// </summary>
      public sealed partial class SavedViewOp : pb::IMessage<SavedViewOp>
          , pb::IBufferMessage
      {
        public static partial class Types {
          public sealed partial class ChildPanelOp : pb::IMessage<ChildPanelOp>
              , pb::IBufferMessage
          {
            public static partial class Types {
              public sealed partial class ImagePanelOp : pb::IMessage<ImagePanelOp>
                  , pb::IBufferMessage
              {

                /// <summary>
                ///*
                ///
                ///  Set Streaming mode
                ///  Optional
                ///  Message is sent to client when user changes image source
                ///  Error when the uid is invalid
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode ImagepSetStreamMode {
                  // Returns null when this operation carries no stream-mode change. Null is the
                  // only presence marker for this field: InternalWriteTo, CalculateSize and
                  // GetHashCode all test the backing field against null before touching it.
                  get { return imagepSetStreamMode_; }
                  // The setter stores the reference as given, with no copy and no null check.
                  // Assigning null clears the field. Assigning an object means the caller and this
                  // message share it, so later edits by the caller show up here.
                  set {
                    imagepSetStreamMode_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set Gamma
                ///  Optional
                ///  Message from client when Gamma is changed
                ///  Error when the uid is invalid
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetGamma ImagepSetGamma {
                  // Null means no gamma change is carried. On the wire this sub-message is field
                  // 102: the parser reads it under tag 818 and the writer emits the bytes 178, 6.
                  get { return imagepSetGamma_; }
                  // Takes the reference without copying it, and null simply removes the field.
                  // MergeFrom never goes through this setter with the other message's instance; it
                  // builds a fresh object instead.
                  set {
                    imagepSetGamma_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set Black point
                ///  Optional
                ///  Message from client when Black point is changed
                ///  Error when the uid is invalid
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetBlack ImagepSetBlack {
                  // Null means no black-point change. This sub-message is field 103, read under
                  // tag 826 and written as the bytes 186, 6.
                  get { return imagepSetBlack_; }
                  // Plain reference assignment with no copy. Because the reference is shared,
                  // changing BlackLevel on the assigned object later changes what this message
                  // serializes.
                  set {
                    imagepSetBlack_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set White point
                ///  Optional
                ///  Message from client when White point is changed
                ///  Error when the uid is invalid
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetWhite ImagepSetWhite {
                  // Null means no white-point change. This sub-message is field 104, read under
                  // tag 834 and written as the bytes 194, 6.
                  get { return imagepSetWhite_; }
                  // Plain reference assignment with no copy. Null clears the field, and then
                  // InternalWriteTo skips it entirely.
                  set {
                    imagepSetWhite_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set ROI for downstream measurements
                ///  Optional
                ///  sent from client when user releases new ROI
                ///  Error when the uid is invalid OR the ROI is degenerated.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetROI ImagepSetRoi {
                  // Null means no ROI change. This sub-message is field 105, read under tag 842
                  // and written as the bytes 202, 6. It wraps a PanelRoi whose own layout lives
                  // with that type.
                  get { return imagepSetRoi_; }
                  // Stores the reference as is. No rule on the ROI contents is checked here, so
                  // any shape of PanelRoi, including an empty one, is accepted and serialized.
                  set {
                    imagepSetRoi_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set Mic level
                ///  Optional
                ///  Msg from client when user changed the mic level.
                ///  Mainly for snap2, from nexModel2D
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetMicLevel ImagepSetMicLevel {
                  // Null means no mic-level change. This sub-message is field 106, read under tag
                  // 850 and written as the bytes 210, 6.
                  get { return imagepSetMicLevel_; }
                  // Reference assignment only. Null makes the field absent, so it adds nothing to
                  // CalculateSize.
                  set {
                    imagepSetMicLevel_ = value;
                  }
                }

                /// <summary>
                ///*
                ///
                ///  Set Auto contrast ROI
                ///  Optional
                ///  sent from client when user changes auto contrast ROI associated with a PRI
                ///  Error when the uid is invalid OR the ROI is degenerated.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetAutoContrast ImagepSetAutoContrast {
                  // Null means no auto-contrast change. This sub-message is field 107, read under
                  // tag 858 and written as the bytes 218, 6.
                  get { return imagepSetAutoContrast_; }
                  // Reference assignment only. Note that a present but empty
                  // ImagePanelSetAutoContrast is still written, as a tag plus a zero length byte.
                  set {
                    imagepSetAutoContrast_ = value;
                  }
                }

                /// <summary>
                /// Equals(object) narrows the argument with an as-cast. Anything that is not an
                /// ImagePanelOp, null included, becomes null, and the typed overload then returns
                /// false for it.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  // Hands the possibly null cast result to the typed Equals overload, so all
                  // comparison logic sits in one place.
                  return Equals(other as ImagePanelOp);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(ImagePanelOp other) {
                  // A null argument is never equal, and returning early here avoids dereferencing
                  // it in the field checks below.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Same instance means equal by definition, which skips comparing every
                  // sub-message.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Each sub-message is compared with object.Equals. That returns true for two
                  // nulls, false when only one side is null, and otherwise calls the sub-message's
                  // own Equals, so the comparison is by value all the way down the tree.
                  if (!object.Equals(ImagepSetDevice, other.ImagepSetDevice)) return false;
                  // The first sub-message that differs ends the comparison with false. The order
                  // of these checks affects speed only, never the result.
                  if (!object.Equals(ImagepSetStreamMode, other.ImagepSetStreamMode)) return false;
                  if (!object.Equals(ImagepSetGamma, other.ImagepSetGamma)) return false;
                  if (!object.Equals(ImagepSetBlack, other.ImagepSetBlack)) return false;
                  if (!object.Equals(ImagepSetWhite, other.ImagepSetWhite)) return false;
                  if (!object.Equals(ImagepSetRoi, other.ImagepSetRoi)) return false;
                  if (!object.Equals(ImagepSetMicLevel, other.ImagepSetMicLevel)) return false;
                  if (!object.Equals(ImagepSetAutoContrast, other.ImagepSetAutoContrast)) return false;
                  // Unknown fields count too. Two operations with identical known sub-messages but
                  // different unrecognized bytes from the wire are not equal. UnknownFieldSet
                  // equality is null-aware through object.Equals.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// GetHashCode must agree with Equals: it mixes in exactly the parts Equals
                /// compares, namely every sub-message and the unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // The seed 1 is also the final result for an operation with nothing set. Each
                  // present part is XOR-ed in, so the order in which parts are folded does not
                  // matter.
                  int hash = 1;
                  // Null sub-messages are skipped rather than hashed. An operation holding only a
                  // device change therefore hashes as 1 XOR that sub-message's hash.
                  if (imagepSetDevice_ != null) hash ^= ImagepSetDevice.GetHashCode();
                  if (imagepSetStreamMode_ != null) hash ^= ImagepSetStreamMode.GetHashCode();
                  if (imagepSetGamma_ != null) hash ^= ImagepSetGamma.GetHashCode();
                  if (imagepSetBlack_ != null) hash ^= ImagepSetBlack.GetHashCode();
                  if (imagepSetWhite_ != null) hash ^= ImagepSetWhite.GetHashCode();
                  if (imagepSetRoi_ != null) hash ^= ImagepSetRoi.GetHashCode();
                  if (imagepSetMicLevel_ != null) hash ^= ImagepSetMicLevel.GetHashCode();
                  if (imagepSetAutoContrast_ != null) hash ^= ImagepSetAutoContrast.GetHashCode();
                  // Unknown fields join the hash only when a set exists, mirroring how Equals
                  // includes them.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  // Produces JSON text through JsonFormatter.ToDiagnosticString, meant for logs
                  // and debugger views (the nested classes also expose it through
                  // DebuggerDisplay), not as a wire format.
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Public entry point for serialization. It goes through the stream's raw-message
                /// path, which ends up in InternalWriteTo.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  // WriteRawMessage calls back into IBufferMessage.InternalWriteTo with a
                  // WriteContext, so all the real encoding logic lives in that one method.
                  output.WriteRawMessage(this);
                }
                /// <summary>
                /// Writes each present sub-message as a length-delimited field, in ascending field
                /// number from 100 to 107, and then appends unknown fields. The output must match
                /// CalculateSize byte for byte, because enclosing messages write that size as this
                /// message's length prefix.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // A null sub-message means the field is absent and contributes no bytes at all.
                  if (imagepSetDevice_ != null) {
                    // 162, 6 is the two-byte varint for tag 802. The low seven bits of 162 give
                    // 34, and 6 × 128 = 768, so the tag is 34 + 768 = 802. That is 100 × 8 + 2:
                    // field 100 with wire type 2, length-delimited.
                    output.WriteRawTag(162, 6);
                    // WriteMessage writes the sub-message's size as a varint and then its body.
                    // The size it uses comes from that sub-message's CalculateSize.
                    output.WriteMessage(ImagepSetDevice);
                  }
                  if (imagepSetStreamMode_ != null) {
                    // 170, 6 decodes to 42 + 768 = 810 = 101 × 8 + 2, which is field 101,
                    // length-delimited.
                    output.WriteRawTag(170, 6);
                    output.WriteMessage(ImagepSetStreamMode);
                  }
                  if (imagepSetGamma_ != null) {
                    // 178, 6 decodes to 50 + 768 = 818, which is field 102 with wire type 2.
                    output.WriteRawTag(178, 6);
                    output.WriteMessage(ImagepSetGamma);
                  }
                  if (imagepSetBlack_ != null) {
                    // 186, 6 decodes to 58 + 768 = 826, which is field 103 with wire type 2.
                    output.WriteRawTag(186, 6);
                    output.WriteMessage(ImagepSetBlack);
                  }
                  if (imagepSetWhite_ != null) {
                    // 194, 6 decodes to 66 + 768 = 834, which is field 104 with wire type 2.
                    output.WriteRawTag(194, 6);
                    output.WriteMessage(ImagepSetWhite);
                  }
                  if (imagepSetRoi_ != null) {
                    // 202, 6 decodes to 74 + 768 = 842, which is field 105 with wire type 2.
                    output.WriteRawTag(202, 6);
                    output.WriteMessage(ImagepSetRoi);
                  }
                  if (imagepSetMicLevel_ != null) {
                    // 210, 6 decodes to 82 + 768 = 850, which is field 106 with wire type 2.
                    output.WriteRawTag(210, 6);
                    output.WriteMessage(ImagepSetMicLevel);
                  }
                  if (imagepSetAutoContrast_ != null) {
                    // 218, 6 decodes to 90 + 768 = 858, which is field 107 with wire type 2.
                    output.WriteRawTag(218, 6);
                    output.WriteMessage(ImagepSetAutoContrast);
                  }
                  // Unknown fields collected while parsing are written back after the known ones.
                  // Data this class has no case for therefore survives a parse-then-write round
                  // trip.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Predicts the exact byte count that InternalWriteTo will produce, by summing each
                /// present field's tag, length prefix and body.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // Starts at zero, so an operation with nothing set and no unknown fields has
                  // size 0 and serializes to no bytes.
                  int size = 0;
                  if (imagepSetDevice_ != null) {
                    // 1 + 1 are the two tag bytes, since field numbers from 16 upward need a
                    // two-byte tag. ComputeMessageSize adds the length prefix and the body.
                    // Example: a gamma sub-message holding one float has a 5-byte body and a
                    // 1-byte prefix, so ComputeMessageSize gives 6 and the field costs 8.
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetDevice);
                  }
                  if (imagepSetStreamMode_ != null) {
                    // Same two tag bytes plus prefixed body. An empty stream-mode sub-message
                    // still costs 2 + 1 = 3 bytes: the tag and a zero length.
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetStreamMode);
                  }
                  if (imagepSetGamma_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetGamma);
                  }
                  if (imagepSetBlack_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetBlack);
                  }
                  if (imagepSetWhite_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetWhite);
                  }
                  if (imagepSetRoi_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetRoi);
                  }
                  if (imagepSetMicLevel_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetMicLevel);
                  }
                  if (imagepSetAutoContrast_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetAutoContrast);
                  }
                  // Unknown fields add their own encoded size, which keeps the total consistent
                  // with the tail that InternalWriteTo writes.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  // The result must equal the bytes InternalWriteTo produces. A mismatch corrupts
                  // the length prefix that an enclosing message writes before this one.
                  return size;
                }

                /// <summary>
                /// Folds another operation into this one field by field. Sub-messages present in
                /// the other are merged into this message's sub-messages rather than replacing
                /// them.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(ImagePanelOp other) {
                  // Merging from null is allowed and does nothing.
                  if (other == null) {
                    return;
                  }
                  // Only sub-messages present in the other are applied. A null device change in
                  // the other leaves this message's device change untouched.
                  if (other.imagepSetDevice_ != null) {
                    // An absent target is first created empty, so MergeFrom always writes into an
                    // object this message owns and never adopts the other's instance.
                    if (imagepSetDevice_ == null) {
                      ImagepSetDevice = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetDevice();
                    }
                    // The nested MergeFrom copies only the sub-fields set in the other. Example:
                    // if this message's gamma is 1.5 and the other's is 2.2, the result is 2.2; if
                    // the other's gamma sub-message has no level set, 1.5 stays.
                    ImagepSetDevice.MergeFrom(other.ImagepSetDevice);
                  }
                  // Same create-then-merge pattern for the stream mode. A mode set in the other
                  // overwrites this one's mode, and an unset one leaves it.
                  if (other.imagepSetStreamMode_ != null) {
                    if (imagepSetStreamMode_ == null) {
                      ImagepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode();
                    }
                    ImagepSetStreamMode.MergeFrom(other.ImagepSetStreamMode);
                  }
                  // Gamma follows the same pattern. The float inside is copied only when the other
                  // has it set.
                  if (other.imagepSetGamma_ != null) {
                    if (imagepSetGamma_ == null) {
                      ImagepSetGamma = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetGamma();
                    }
                    ImagepSetGamma.MergeFrom(other.ImagepSetGamma);
                  }
                  // Black point merges the same way, through ImagePanelSetBlack.MergeFrom.
                  if (other.imagepSetBlack_ != null) {
                    if (imagepSetBlack_ == null) {
                      ImagepSetBlack = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetBlack();
                    }
                    ImagepSetBlack.MergeFrom(other.ImagepSetBlack);
                  }
                  // White point merges the same way, through ImagePanelSetWhite.MergeFrom.
                  if (other.imagepSetWhite_ != null) {
                    if (imagepSetWhite_ == null) {
                      ImagepSetWhite = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetWhite();
                    }
                    ImagepSetWhite.MergeFrom(other.ImagepSetWhite);
                  }
                  // The ROI is merged through PanelRoi.MergeFrom, so how it combines sub-fields is
                  // decided by that type.
                  if (other.imagepSetRoi_ != null) {
                    if (imagepSetRoi_ == null) {
                      ImagepSetRoi = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetROI();
                    }
                    ImagepSetRoi.MergeFrom(other.ImagepSetRoi);
                  }
                  // Mic level merges through ImagePanelSetMicLevel.MergeFrom.
                  if (other.imagepSetMicLevel_ != null) {
                    if (imagepSetMicLevel_ == null) {
                      ImagepSetMicLevel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetMicLevel();
                    }
                    ImagepSetMicLevel.MergeFrom(other.ImagepSetMicLevel);
                  }
                  // Auto contrast merges through ImagePanelSetAutoContrast.MergeFrom, so a false
                  // value set in the other still overwrites a true here.
                  if (other.imagepSetAutoContrast_ != null) {
                    if (imagepSetAutoContrast_ == null) {
                      ImagepSetAutoContrast = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetAutoContrast();
                    }
                    ImagepSetAutoContrast.MergeFrom(other.ImagepSetAutoContrast);
                  }
                  // Unknown fields from both sides are combined. The static helper returns the set
                  // to keep, which may be a new object when this side had none.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Public parse entry. It reads from a CodedInputStream through the raw-message
                /// path into InternalMergeFrom, merging into whatever this instance already holds.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // ReadRawMessage sets up a ParseContext over the stream and calls
                  // IBufferMessage.InternalMergeFrom.
                  input.ReadRawMessage(this);
                }
                /// <summary>
                /// Reads tags until the input or the current length limit runs out, routing each
                /// known tag to its sub-message and everything else into the unknown field set.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds the current tag, which is field number × 8 + wire type.
                  uint tag;
                  // ReadTag returns 0 at the end of the input or of the enclosing length-limited
                  // region, and that ends this message.
                  while ((tag = input.ReadTag()) != 0) {
                    switch(tag) {
                      // Any tag without a case, including a known field number sent with an
                      // unexpected wire type, is kept as raw bytes in the unknown field set rather
                      // than dropped.
                      default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      // Tag 802 is field 100 with wire type 2: a length-delimited device
                      // sub-message.
                      case 802: {
                        // An existing instance is reused, so a field repeated in the stream merges
                        // into the earlier value, as protobuf requires for message fields.
                        if (imagepSetDevice_ == null) {
                          ImagepSetDevice = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetDevice();
                        }
                        // ReadMessage reads the length prefix, restricts parsing to that many
                        // bytes, and parses the body into the sub-message.
                        input.ReadMessage(ImagepSetDevice);
                        break;
                      }
                      // Tag 810 is field 101: the stream-mode sub-message.
                      case 810: {
                        if (imagepSetStreamMode_ == null) {
                          ImagepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode();
                        }
                        input.ReadMessage(ImagepSetStreamMode);
                        break;
                      }
                      // Tag 818 is field 102: the gamma sub-message.
                      case 818: {
                        if (imagepSetGamma_ == null) {
                          ImagepSetGamma = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetGamma();
                        }
                        input.ReadMessage(ImagepSetGamma);
                        break;
                      }
                      // Tag 826 is field 103: the black-point sub-message.
                      case 826: {
                        if (imagepSetBlack_ == null) {
                          ImagepSetBlack = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetBlack();
                        }
                        input.ReadMessage(ImagepSetBlack);
                        break;
                      }
                      // Tag 834 is field 104: the white-point sub-message.
                      case 834: {
                        if (imagepSetWhite_ == null) {
                          ImagepSetWhite = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetWhite();
                        }
                        input.ReadMessage(ImagepSetWhite);
                        break;
                      }
                      // Tag 842 is field 105: the ROI sub-message.
                      case 842: {
                        if (imagepSetRoi_ == null) {
                          ImagepSetRoi = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetROI();
                        }
                        input.ReadMessage(ImagepSetRoi);
                        break;
                      }
                      // Tag 850 is field 106: the mic-level sub-message.
                      case 850: {
                        if (imagepSetMicLevel_ == null) {
                          ImagepSetMicLevel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetMicLevel();
                        }
                        input.ReadMessage(ImagepSetMicLevel);
                        break;
                      }
                      // Tag 858 is field 107: the auto-contrast sub-message.
                      case 858: {
                        if (imagepSetAutoContrast_ == null) {
                          ImagepSetAutoContrast = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetAutoContrast();
                        }
                        input.ReadMessage(ImagepSetAutoContrast);
                        break;
                      }
                    }
                  }
                }

                /// <summary>
                /// Shared parser whose factory makes an empty ImagePanelOp. Static ParseFrom-style
                /// calls go through it, so each parse starts from a fresh instance.
                /// </summary>
                private static readonly pb::MessageParser<ImagePanelOp> _parser = new pb::MessageParser<ImagePanelOp>(() => new ImagePanelOp());

                /// <summary>Container for nested types declared in the ImagePanelOp message type.</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static partial class Types {
                  public sealed partial class ImagePanelSetDevice : pb::IMessage<ImagePanelSetDevice>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the device sub-message. Its factory returns a new empty instance
                    /// with deviceGid_ null.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetDevice> _parser = new pb::MessageParser<ImagePanelSetDevice>(() => new ImagePanelSetDevice());
                    /// <summary>
                    /// Holds wire fields with no case in InternalMergeFrom. It stays null until the
                    /// first unknown field arrives, and every null check below relies on that.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;

                    /// <summary>
                    /// Static access to the shared parser, used for example by ParseFrom calls on
                    /// this type.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetDevice> Parser { get { return _parser; } }

                    /// <summary>
                    /// The descriptor is looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 0 must match this message's position among ImagePanelOp's nested
                      // declarations in the schema. Reordering those declarations would point
                      // reflection at the wrong type.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[0]; }
                    }

                    /// <summary>
                    /// The interface form of Descriptor, so reflection over IMessage finds the same
                    /// static descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Leaves every field at its default: deviceGid_ is null, so a fresh instance
                    /// serializes to no bytes.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetDevice() {
                    }

                    /// <summary>
                    /// Copy constructor behind Clone. Chaining to the default constructor runs
                    /// default initialization first.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetDevice(ImagePanelSetDevice other) : this() {
                      // The Gid is cloned rather than shared, so later edits to the copy's
                      // DeviceGid do not reach the original.
                      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
                      // Unknown fields are cloned as well, and a null set stays null.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Deep copy: nothing reachable from the result is shared with this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetDevice Clone() {
                      return new ImagePanelSetDevice(this);
                    }

                    /// <summary>
                    /// Field number 1 of this message. The constant exists for reflection and
                    /// callers; the tag 10 used below is derived from it.
                    /// </summary>
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public const int DeviceGidFieldNumber = 1;
                    /// <summary>
                    /// Backing field for the device id. Null means absent: nothing is written for
                    /// it and GetHashCode skips it.
                    /// </summary>
                    private Gid deviceGid_;
                    /// <summary>
                    /// Exposes the device id message directly, with no presence helper; test the
                    /// value against null instead.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public Gid DeviceGid {
                      // Returns null when no device id was set or parsed.
                      get { return deviceGid_; }
                      // The reference is stored as is, without a copy, and null clears the field.
                      set {
                        deviceGid_ = value;
                      }
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetDevice);
                    }

                    /// <summary>
                    /// Value equality over the device id and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetDevice other) {
                      // A null argument is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Same reference means equal without further work.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // object.Equals treats two null device ids as equal, and otherwise defers to
                      // the Gid's own Equals.
                      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
                      // Unknown fields must match as well for the messages to be equal.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Folds exactly what Equals compares into the hash.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // A message with nothing set hashes to the seed 1.
                      int hash = 1;
                      // The device id's hash is XOR-ed in only when it is present.
                      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text for logs and debugging.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path into InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }
                    /// <summary>
                    /// Writes the device id when it is present, then any unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // An absent device id produces no bytes.
                      if (deviceGid_ != null) {
                        // Tag 10 is 1 × 8 + 2: field 1, length-delimited. It fits in a single byte
                        // because it is below 128.
                        output.WriteRawTag(10);
                        // Writes the Gid's length prefix and then its body.
                        output.WriteMessage(DeviceGid);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Byte count that must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero for an empty message.
                      int size = 0;
                      if (deviceGid_ != null) {
                        // One tag byte plus the Gid's prefixed size. Example: a Gid body of 20
                        // bytes gives a 1-byte prefix, so the field costs 1 + 1 + 20 = 22.
                        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
                      }
                      // Unknown fields add their own encoded size.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges another device message into this one.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetDevice other) {
                      // A null other is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Only a present device id is applied, and an absent one leaves this
                      // message's value.
                      if (other.deviceGid_ != null) {
                        // Creates an empty Gid to merge into, so the other's instance is never
                        // adopted.
                        if (deviceGid_ == null) {
                          DeviceGid = new Gid();
                        }
                        // Gid.MergeFrom decides how the id's sub-fields combine.
                        DeviceGid.MergeFrom(other.DeviceGid);
                      }
                      // Unknown fields from both messages are kept.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance, merging with existing values.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through the stream's raw-message path into InternalMergeFrom.
                      input.ReadRawMessage(this);
                    }
                    /// <summary>
                    /// Reads tags until zero, which marks the end of input or of the enclosing
                    /// length limit.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      uint tag;
                      // Each iteration handles exactly one field.
                      while ((tag = input.ReadTag()) != 0) {
                        switch(tag) {
                          default:
                            // Unrecognized tags are preserved as unknown fields.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 10 is field 1 with wire type 2, which is the device id.
                          case 10: {
                            // Reuses an existing Gid, so a repeated field merges into it.
                            if (deviceGid_ == null) {
                              DeviceGid = new Gid();
                            }
                            // Reads the length prefix and parses that many bytes into the Gid.
                            input.ReadMessage(DeviceGid);
                            break;
                          }
                        }
                      }
                    }

                  
                    /// <summary>
                    /// A partial hook with no body in this code. C# drops calls to a partial method
                    /// that has no implementation.
                    /// </summary>
                    partial void OnConstruction();
  
  }

                  public sealed partial class ImagePanelSetStreamMode : pb::IMessage<ImagePanelSetStreamMode>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Keeps unrecognized wire data so it can be written back out unchanged.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;

                    /// <summary>
                    /// Field number 1. Tag 8 below is 1 × 8 + 0, the varint wire type that enums
                    /// use.
                    /// </summary>
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public const int StreamModeFieldNumber = 1;
                    /// <summary>
                    /// The raw enum value. It only counts when bit 1 of _hasBits0 is set; otherwise
                    /// the getter reports the default.
                    /// </summary>
                    private global::Pb.CmnSys.SavedViews.StreamMode streamMode_;

                    /// <summary>
                    /// Presence bits: bit value 1 marks stream_mode as set. Only that bit is used
                    /// in this message.
                    /// </summary>
                    private int _hasBits0;
                  
                    /// <summary>
                    /// Parser whose factory returns an unset instance, which reads StreamMode as
                    /// Live.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetStreamMode> _parser = new pb::MessageParser<ImagePanelSetStreamMode>(() => new ImagePanelSetStreamMode());
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetStreamMode> Parser { get { return _parser; } }

                    /// <summary>
                    /// The descriptor is found by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 1 follows the schema order of ImagePanelOp's nested messages, so it
                      // has to move with any reordering there.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[1]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor for reflection.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// The constructor runs the partial OnConstruction hook, which does nothing
                    /// unless an implementation exists.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetStreamMode() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetStreamMode(ImagePanelSetStreamMode other) : this() {
                      // Presence bits are copied together with the value, so a clone of a message
                      // with StreamMode set still reports HasStreamMode.
                      _hasBits0 = other._hasBits0;
                      // The enum is a value type, so copying it makes an independent value.
                      streamMode_ = other.streamMode_;
                      // Unknown fields are cloned, and a null set stays null.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Clone returns a fully independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetStreamMode Clone() {
                      return new ImagePanelSetStreamMode(this);
                    }
                    /// <summary>
                    /// The value reported when the field is unset. Because of it, an empty message
                    /// reads as Live even though nothing was sent.
                    /// </summary>
                    private readonly static global::Pb.CmnSys.SavedViews.StreamMode StreamModeDefaultValue = global::Pb.CmnSys.SavedViews.StreamMode.Live;
                    /// <summary>
                    /// Getter and setter tie together the stored value and its presence bit.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public global::Pb.CmnSys.SavedViews.StreamMode StreamMode {
                      // Example: on a fresh instance _hasBits0 is 0, so 0 & 1 is 0 and the getter
                      // returns Live. After a value is set, the bit is 1 and the stored value is
                      // returned.
                      get { if ((_hasBits0 & 1) != 0) { return streamMode_; } else { return StreamModeDefaultValue; } }
                      // Setting always marks the field present, even with the default. Setting
                      // Live therefore makes HasStreamMode true and puts the field on the wire.
                      set {
                        // The bit is turned on before the value is stored, so the bit can never be
                        // on without a stored value following it in this setter.
                        _hasBits0 |= 1;
                        streamMode_ = value;
                      }
                    }
                    /// <summary>Gets whether the "stream_mode" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasStreamMode {
                      // True only after a set, a merge or a parse has touched the field since the
                      // last clear.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "stream_mode" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearStreamMode() {
                      // Only the bit goes. streamMode_ keeps its old value, but the getter returns
                      // Live until the field is set again.
                      _hasBits0 &= ~1;
                    }

                    /// <summary>
                    /// Object overload of Equals; non-matching types and null become null through
                    /// the as-cast.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetStreamMode);
                    }

                    /// <summary>
                    /// Typed equality over the stream mode and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetStreamMode other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Compares through the getters, so both sides are read with the Live default
                      // applied when unset.
                      if (StreamMode != other.StreamMode) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash built from the same data Equals uses.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // The enum's hash is included only when the field is present.
                      if (HasStreamMode) hash ^= StreamMode.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Emits the stream mode only when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // An unset field writes nothing, which keeps an empty message at zero bytes.
                      if (HasStreamMode) {
                        // Tag 8 is 1 × 8 + 0: field 1, varint.
                        output.WriteRawTag(8);
                        // The enum is written as its integer, encoded as a varint.
                        output.WriteEnum((int) StreamMode);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when nothing is set.
                      int size = 0;
                      if (HasStreamMode) {
                        // One tag byte plus the enum's varint size. An enum number from 0 to 127
                        // takes one byte, giving 2 in total. A negative number takes 10 bytes, as
                        // with int32.
                        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StreamMode);
                      }
                      // Unknown field bytes are counted too.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Copies the other's stream mode only if it is set.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetStreamMode other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Checks presence, not the value. An other that explicitly carries Live
                      // still overwrites this message's mode.
                      if (other.HasStreamMode) {
                        // Goes through the setter, so this message's presence bit is set too.
                        StreamMode = other.StreamMode;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage into InternalMergeFrom.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Reads tags until zero, stopping early at an end-group marker.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      uint tag;
                      // Each iteration handles one field.
                      while ((tag = input.ReadTag()) != 0) {
                      // tag & 7 isolates the wire type, and 4 marks the end of a group. Example:
                      // tag 12 is field 1 with wire type 4, and parsing stops there.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unrecognized tags are kept as unknown fields.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1 as a varint: the stream mode.
                          case 8: {
                            // ReadEnum returns an int, and the cast keeps it even if no enum
                            // member has that number, because C# enums can hold undeclared values.
                            // The setter then marks the field present.
                            StreamMode = (global::Pb.CmnSys.SavedViews.StreamMode) input.ReadEnum();
                            break;
                          }
                        }
                      }
                    }
  
  
                    /// <summary>
                    /// Partial hook that the constructor calls; C# removes the call when no
                    /// implementation exists.
                    /// </summary>
                    partial void OnConstruction();
  
  }

                
                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetGamma : pb::IMessage<ImagePanelSetGamma>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the gamma message. Its factory gives an instance with GammaLevel
                    /// unset.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetGamma> _parser = new pb::MessageParser<ImagePanelSetGamma>(() => new ImagePanelSetGamma());
                    /// <summary>
                    /// Unrecognized wire data is kept here for re-serialization.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks gamma_level as present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetGamma> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 2 follows the schema order inside ImagePanelOp and must change with
                      // it.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[2]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetGamma() {
                      // Has no effect unless an implementation of OnConstruction exists.
                      OnConstruction();
                    }

                    /// <summary>
                    /// Declared here; the constructor calls it.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetGamma(ImagePanelSetGamma other) : this() {
                      // Presence is copied along with the float, so a clone reports HasGammaLevel
                      // the same way as its source.
                      _hasBits0 = other._hasBits0;
                      // float is a value type, so this is an independent copy.
                      gammaLevel_ = other.gammaLevel_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetGamma Clone() {
                      return new ImagePanelSetGamma(this);
                    }

                    /// <summary>Field number for the "gamma_level" field.</summary>
                    public const int GammaLevelFieldNumber = 1;
                    /// <summary>
                    /// The value reported when gamma is unset, so an empty message reads as gamma
                    /// 0.
                    /// </summary>
                    private readonly static float GammaLevelDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 of _hasBits0 is on.
                    /// </summary>
                    private float gammaLevel_;
                    /// <summary>
                    /// Presence-aware float property.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float GammaLevel {
                      // Example: on a fresh instance the bit is off and the getter returns 0.
                      // After GammaLevel = 2.2f it returns 2.2.
                      get { if ((_hasBits0 & 1) != 0) { return gammaLevel_; } else { return GammaLevelDefaultValue; } }
                      // Any value marks the field present, including 0, so setting 0 still writes
                      // 5 bytes.
                      set {
                        // Presence is recorded first, then the value is stored.
                        _hasBits0 |= 1;
                        gammaLevel_ = value;
                      }
                    }
                    /// <summary>Gets whether the "gamma_level" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasGammaLevel {
                      // True only while bit 1 is on.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "gamma_level" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearGammaLevel() {
                      // Hides the stored value, and the getter falls back to 0 until the field is
                      // set again.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetGamma);
                    }

                    /// <summary>
                    /// Typed equality over the gamma level and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetGamma other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Floats are compared by their bit patterns. NaN therefore equals a NaN with
                      // the same bits, and 0 and -0 compare unequal, unlike the == operator.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GammaLevel, other.GammaLevel)) return false;
                      // Unknown fields must match as well.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with the bitwise comparison.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // A message with nothing set hashes to 1.
                      int hash = 1;
                      // Uses the same bitwise comparer's hash, and only when the field is present.
                      if (HasGammaLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GammaLevel);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the gamma when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset gamma writes nothing.
                      if (HasGammaLevel) {
                        // Tag 13 is 1 × 8 + 5: field 1 with wire type 5, a fixed 32-bit value.
                        output.WriteRawTag(13);
                        // The float is written as exactly 4 little-endian bytes, whatever its
                        // value.
                        output.WriteFloat(GammaLevel);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasGammaLevel) {
                        // 1 tag byte plus 4 float bytes always gives 5, because fixed32 has no
                        // variable-length form.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Copies the other's gamma only when it is set.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetGamma other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value. A set gamma of 0 in the other still
                      // overwrites this one.
                      if (other.HasGammaLevel) {
                        // The setter also marks this message's field present.
                        GammaLevel = other.GammaLevel;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage into InternalMergeFrom.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Reads fields until the input ends or an end-group tag appears.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Wire type 4 ends a group, and this message stops parsing there.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1 as fixed32: the gamma level.
                          case 13: {
                            // Reads 4 bytes as a float. The setter marks presence, and a later
                            // duplicate simply overwrites the earlier value.
                            GammaLevel = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetBlack : pb::IMessage<ImagePanelSetBlack>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the black-point message. Its factory returns an instance with
                    /// BlackLevel unset.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetBlack> _parser = new pb::MessageParser<ImagePanelSetBlack>(() => new ImagePanelSetBlack());
                    /// <summary>
                    /// Unrecognized wire data is preserved here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks black_level present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetBlack> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 3 follows the schema order inside ImagePanelOp.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[3]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetBlack() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetBlack(ImagePanelSetBlack other) : this() {
                      // The presence bit travels with the value into the copy.
                      _hasBits0 = other._hasBits0;
                      // Independent float copy.
                      blackLevel_ = other.blackLevel_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetBlack Clone() {
                      return new ImagePanelSetBlack(this);
                    }

                    /// <summary>Field number for the "black_level" field.</summary>
                    public const int BlackLevelFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as black level 0.
                    /// </summary>
                    private readonly static float BlackLevelDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 is on.
                    /// </summary>
                    private float blackLevel_;
                    /// <summary>
                    /// Presence-aware black level.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float BlackLevel {
                      // Returns the stored value only if bit 1 is set, and 0 otherwise.
                      get { if ((_hasBits0 & 1) != 0) { return blackLevel_; } else { return BlackLevelDefaultValue; } }
                      // Setting 0 still marks presence, and the field is then written.
                      set {
                        // Marks presence before storing the value.
                        _hasBits0 |= 1;
                        blackLevel_ = value;
                      }
                    }
                    /// <summary>Gets whether the "black_level" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasBlackLevel {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "black_level" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearBlackLevel() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetBlack);
                    }

                    /// <summary>
                    /// Typed equality over the black level and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetBlack other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Bitwise float comparison: identical NaN bits are equal, while 0 and -0 are
                      // not.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BlackLevel, other.BlackLevel)) return false;
                      // Unknown fields must also match.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Hashes the float's bits only when present.
                      if (HasBlackLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BlackLevel);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the black level when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset means no bytes.
                      if (HasBlackLevel) {
                        // Tag 13 is field 1 as a fixed 32-bit value.
                        output.WriteRawTag(13);
                        // Writes 4 bytes.
                        output.WriteFloat(BlackLevel);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasBlackLevel) {
                        // 1 tag byte + 4 value bytes = 5, whatever the value.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the black level from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetBlack other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Copies only if the other has the field set, even when its value is 0.
                      if (other.HasBlackLevel) {
                        // The setter marks this message's presence too.
                        BlackLevel = other.BlackLevel;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the black-point message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1, the fixed32 black level.
                          case 13: {
                            // Reads the float, and a repeated field keeps the last value.
                            BlackLevel = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetWhite : pb::IMessage<ImagePanelSetWhite>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the white-point message. Its factory returns an instance with
                    /// WhiteLevel unset.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetWhite> _parser = new pb::MessageParser<ImagePanelSetWhite>(() => new ImagePanelSetWhite());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks white_level present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetWhite> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 4 follows the schema order inside ImagePanelOp.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[4]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetWhite() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetWhite(ImagePanelSetWhite other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent float copy.
                      whiteLevel_ = other.whiteLevel_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetWhite Clone() {
                      return new ImagePanelSetWhite(this);
                    }

                    /// <summary>Field number for the "white_level" field.</summary>
                    public const int WhiteLevelFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as white level 0.
                    /// </summary>
                    private readonly static float WhiteLevelDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 is on.
                    /// </summary>
                    private float whiteLevel_;
                    /// <summary>
                    /// Presence-aware white level.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float WhiteLevel {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return whiteLevel_; } else { return WhiteLevelDefaultValue; } }
                      // Any assignment, 0 included, marks the field present.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        whiteLevel_ = value;
                      }
                    }
                    /// <summary>Gets whether the "white_level" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasWhiteLevel {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "white_level" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearWhiteLevel() {
                      // Hides the stored value; the getter returns 0 until the field is set again.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetWhite);
                    }

                    /// <summary>
                    /// Typed equality over the white level and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetWhite other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Compares float bit patterns, so 0 and -0 differ and identical NaNs match.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WhiteLevel, other.WhiteLevel)) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Bitwise float hash, only when present.
                      if (HasWhiteLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WhiteLevel);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the white level when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasWhiteLevel) {
                        // Tag 13 is field 1 with wire type 5, fixed32.
                        output.WriteRawTag(13);
                        // Four bytes for the float.
                        output.WriteFloat(WhiteLevel);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasWhiteLevel) {
                        // Always 5 bytes when present: 1 tag byte plus 4 value bytes.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the white level from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetWhite other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasWhiteLevel) {
                        // The setter marks this message's presence.
                        WhiteLevel = other.WhiteLevel;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the white-point message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1, the fixed32 white level.
                          case 13: {
                            // Reads the float, and a later duplicate overwrites an earlier one.
                            WhiteLevel = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetROI : pb::IMessage<ImagePanelSetROI>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the ROI message. Its factory returns an instance whose Roi is
                    /// null.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetROI> _parser = new pb::MessageParser<ImagePanelSetROI>(() => new ImagePanelSetROI());
                    /// <summary>
                    /// Unrecognized wire data is kept here. This message has no presence bits,
                    /// because its only field is a message and null marks it absent.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetROI> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 5 follows the schema order inside ImagePanelOp.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[5]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetROI() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetROI(ImagePanelSetROI other) : this() {
                      // The PanelRoi is cloned, not shared, so later edits to one copy's ROI do
                      // not affect the other.
                      roi_ = other.roi_ != null ? other.roi_.Clone() : null;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Deep copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetROI Clone() {
                      return new ImagePanelSetROI(this);
                    }

                    /// <summary>Field number for the "roi" field.</summary>
                    public const int RoiFieldNumber = 1;
                    /// <summary>
                    /// Backing PanelRoi. Null means absent, and then nothing is written for it.
                    /// </summary>
                    private global::Pb.CmnSys.SavedViews.PanelRoi roi_;
                    /// <summary>
                    /// Direct access to the ROI message, with no Has helper; test against null
                    /// instead.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public global::Pb.CmnSys.SavedViews.PanelRoi Roi {
                      // Null when no ROI was set or parsed.
                      get { return roi_; }
                      // The reference is stored without a copy, and null clears the field.
                      set {
                        roi_ = value;
                      }
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetROI);
                    }

                    /// <summary>
                    /// Typed equality over the ROI and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetROI other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Null-aware comparison that defers to PanelRoi.Equals when both sides have
                      // an ROI.
                      if (!object.Equals(Roi, other.Roi)) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the ROI's hash only when it is present.
                      if (roi_ != null) hash ^= Roi.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the ROI when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Absent ROI writes no bytes.
                      if (roi_ != null) {
                        // Tag 10 is 1 × 8 + 2: field 1, length-delimited.
                        output.WriteRawTag(10);
                        // Writes the PanelRoi's length prefix and then its body.
                        output.WriteMessage(Roi);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (roi_ != null) {
                        // One tag byte plus the prefixed ROI size. An empty PanelRoi costs 1 + 1 =
                        // 2 bytes: the tag and a zero length.
                        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Roi);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges another ROI message into this one.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetROI other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Only a present ROI is applied.
                      if (other.roi_ != null) {
                        // An empty PanelRoi is created first, so this message never adopts the
                        // other's instance.
                        if (roi_ == null) {
                          Roi = new global::Pb.CmnSys.SavedViews.PanelRoi();
                        }
                        // PanelRoi.MergeFrom decides how the individual ROI values combine.
                        Roi.MergeFrom(other.Roi);
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the ROI message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 10 is field 1, the length-delimited ROI.
                          case 10: {
                            // Reuses an existing ROI, so a repeated field merges instead of
                            // replacing.
                            if (roi_ == null) {
                              Roi = new global::Pb.CmnSys.SavedViews.PanelRoi();
                            }
                            // Reads the length prefix and parses that many bytes into the
                            // PanelRoi.
                            input.ReadMessage(Roi);
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetMicLevel : pb::IMessage<ImagePanelSetMicLevel>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the mic-level message. Its factory returns an instance with
                    /// MicLevel unset.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetMicLevel> _parser = new pb::MessageParser<ImagePanelSetMicLevel>(() => new ImagePanelSetMicLevel());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks mic_level present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetMicLevel> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 6 follows the schema order inside ImagePanelOp.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[6]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetMicLevel() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetMicLevel(ImagePanelSetMicLevel other) : this() {
                      // Presence is copied together with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent float copy.
                      micLevel_ = other.micLevel_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetMicLevel Clone() {
                      return new ImagePanelSetMicLevel(this);
                    }

                    /// <summary>Field number for the "mic_level" field.</summary>
                    public const int MicLevelFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as mic level 0.
                    /// </summary>
                    private readonly static float MicLevelDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 is on.
                    /// </summary>
                    private float micLevel_;
                    /// <summary>
                    /// Presence-aware mic level.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float MicLevel {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return micLevel_; } else { return MicLevelDefaultValue; } }
                      // Setting any value, 0 included, marks presence.
                      set {
                        // Marks presence before storing the value.
                        _hasBits0 |= 1;
                        micLevel_ = value;
                      }
                    }
                    /// <summary>Gets whether the "mic_level" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasMicLevel {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "mic_level" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearMicLevel() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetMicLevel);
                    }

                    /// <summary>
                    /// Typed equality over the mic level and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetMicLevel other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Bitwise float comparison, so 0 and -0 differ.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MicLevel, other.MicLevel)) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Hashes the float's bits only when present.
                      if (HasMicLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MicLevel);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the mic level when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasMicLevel) {
                        // Tag 13 is field 1 with the fixed32 wire type.
                        output.WriteRawTag(13);
                        // Four bytes for the float.
                        output.WriteFloat(MicLevel);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasMicLevel) {
                        // 5 bytes whenever the field is present.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the mic level from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetMicLevel other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasMicLevel) {
                        // The setter marks this message's presence.
                        MicLevel = other.MicLevel;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the mic-level message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1, the fixed32 mic level.
                          case 13: {
                            // Reads the float, and a later duplicate wins.
                            MicLevel = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class ImagePanelSetAutoContrast : pb::IMessage<ImagePanelSetAutoContrast>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the auto-contrast message. Its factory returns an instance with
                    /// AutoContrast unset.
                    /// </summary>
                    private static readonly pb::MessageParser<ImagePanelSetAutoContrast> _parser = new pb::MessageParser<ImagePanelSetAutoContrast>(() => new ImagePanelSetAutoContrast());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks auto_contrast present, which tells an explicit false apart
                    /// from no value at all.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetAutoContrast> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among ImagePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 7 follows the schema order inside ImagePanelOp.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[7]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetAutoContrast() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetAutoContrast(ImagePanelSetAutoContrast other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent bool copy.
                      autoContrast_ = other.autoContrast_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetAutoContrast Clone() {
                      return new ImagePanelSetAutoContrast(this);
                    }

                    /// <summary>Field number for the "auto_contrast" field.</summary>
                    public const int AutoContrastFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as false.
                    /// </summary>
                    private readonly static bool AutoContrastDefaultValue = false;

                    /// <summary>
                    /// Raw stored flag. It only counts while bit 1 is on.
                    /// </summary>
                    private bool autoContrast_;
                    /// <summary>
                    /// Presence-aware flag.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool AutoContrast {
                      // Stored flag if bit 1 is set, otherwise false.
                      get { if ((_hasBits0 & 1) != 0) { return autoContrast_; } else { return AutoContrastDefaultValue; } }
                      // Setting false still marks presence, so an explicit false is sent on the
                      // wire.
                      set {
                        // Marks presence before storing the value.
                        _hasBits0 |= 1;
                        autoContrast_ = value;
                      }
                    }
                    /// <summary>Gets whether the "auto_contrast" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasAutoContrast {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "auto_contrast" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearAutoContrast() {
                      // Hides the stored flag; the getter returns false afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as ImagePanelSetAutoContrast);
                    }

                    /// <summary>
                    /// Typed equality over the flag and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetAutoContrast other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Plain bool comparison through the getters.
                      if (AutoContrast != other.AutoContrast) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the flag's hash only when it is present.
                      if (HasAutoContrast) hash ^= AutoContrast.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the flag when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // An unset flag writes nothing, while an explicit false is written.
                      if (HasAutoContrast) {
                        // Tag 8 is field 1 with the varint wire type.
                        output.WriteRawTag(8);
                        // The bool is written as a one-byte varint, 0 or 1.
                        output.WriteBool(AutoContrast);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasAutoContrast) {
                        // 1 tag byte + 1 value byte = 2 whenever the flag is present.
                        size += 1 + 1;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the flag from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetAutoContrast other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, so an explicit false in the other overwrites a true
                      // here.
                      if (other.HasAutoContrast) {
                        // The setter marks this message's presence.
                        AutoContrast = other.AutoContrast;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the auto-contrast message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint flag.
                          case 8: {
                            // ReadBool treats any nonzero varint as true, and the setter marks
                            // presence.
                            AutoContrast = input.ReadBool();
                            break;
                          }
                        }
                      }
                    }

                  }
  
  }

              
                /// <summary>
                /// Partial hook of ImagePanelOp; it does nothing unless an implementation exists.
                /// </summary>
                partial void OnConstruction();
  
  }

            
              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class EmptyPanelOp : pb::IMessage<EmptyPanelOp>
                  , pb::IBufferMessage
              {
                /// <summary>
                /// Parser for a message with no declared fields. Every field it ever holds comes in
                /// as an unknown field.
                /// </summary>
                private static readonly pb::MessageParser<EmptyPanelOp> _parser = new pb::MessageParser<EmptyPanelOp>(() => new EmptyPanelOp());
                /// <summary>
                /// The only state this message has. Null means it carries nothing at all.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Static access to the shared parser.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<EmptyPanelOp> Parser { get { return _parser; } }

                /// <summary>
                /// Descriptor looked up by position among ChildPanelOp's nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // Index 0 of ChildPanelOp's nested types. The other panel operations in this
                  // code use indexes 1, 4, 5 and 6.
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[0]; }
                }

                /// <summary>
                /// Interface form of Descriptor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                /// <summary>
                /// Runs the optional partial hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public EmptyPanelOp() {
                  OnConstruction();
                }

                /// <summary>
                /// Partial hook that does nothing without an implementation.
                /// </summary>
                partial void OnConstruction();

                /// <summary>
                /// Copy constructor behind Clone.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public EmptyPanelOp(EmptyPanelOp other) : this() {
                  // Copying the unknown fields is all a copy needs, since there is no other state.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                /// <summary>
                /// Independent copy.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public EmptyPanelOp Clone() {
                  return new EmptyPanelOp(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as EmptyPanelOp);
                }

                /// <summary>
                /// Typed equality that depends on the unknown fields alone.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(EmptyPanelOp other) {
                  // Null is never equal.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Identity shortcut.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Two fresh instances are equal, because both unknown sets are null and
                  // object.Equals treats two nulls as equal.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Hash consistent with Equals.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // A fresh instance hashes to 1.
                  int hash = 1;
                  // Only the unknown fields can change the hash.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                /// <summary>
                /// JSON diagnostic text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Serializes through the raw-message path.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  output.WriteRawMessage(this);
                }

                /// <summary>
                /// Writes only the preserved unknown fields, so a fresh instance produces zero
                /// bytes.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Nothing is written when no unknown fields exist.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Must match InternalWriteTo.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // A fresh instance has size 0. As a sub-message it then costs its tag plus one
                  // zero length byte.
                  int size = 0;
                  // The unknown fields are the only possible contributor.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                /// <summary>
                /// Merging can only combine unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(EmptyPanelOp other) {
                  // Null is a no-op.
                  if (other == null) {
                    return;
                  }
                  // Unknown fields from both sides are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Parses from a stream into this instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Goes through ReadRawMessage.
                  input.ReadRawMessage(this);
                }

                /// <summary>
                /// Field loop in which every tag ends up in the unknown field set.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds field number × 8 + wire type.
                  uint tag;
                  while ((tag = input.ReadTag()) != 0) {
                  // Stops parsing at an end-group tag.
                  if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                  }
                  switch(tag) {
                      default:
                        // With no cases, every field, whatever its number, is stored as unknown
                        // data.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class WebPanelOp : pb::IMessage<WebPanelOp>
                  , pb::IBufferMessage
              {
                /// <summary>
                /// Parser for web panel operations. Its factory returns an instance with all four
                /// sub-messages null.
                /// </summary>
                private static readonly pb::MessageParser<WebPanelOp> _parser = new pb::MessageParser<WebPanelOp>(() => new WebPanelOp());
                /// <summary>
                /// Unrecognized wire data is kept here.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Static access to the shared parser.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<WebPanelOp> Parser { get { return _parser; } }

                /// <summary>
                /// Descriptor looked up by position among ChildPanelOp's nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // Index 1 of ChildPanelOp's nested types, and it must follow schema order.
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[1]; }
                }

                /// <summary>
                /// Interface form of Descriptor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                /// <summary>
                /// Runs the optional partial hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public WebPanelOp() {
                  OnConstruction();
                }

                /// <summary>
                /// Partial hook that does nothing without an implementation.
                /// </summary>
                partial void OnConstruction();

                /// <summary>
                /// Copy constructor behind Clone. Each present sub-message is cloned.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public WebPanelOp(WebPanelOp other) : this() {
                  // The navigate sub-message is cloned so the copy is independent; null stays
                  // null.
                  webpNavigate_ = other.webpNavigate_ != null ? other.webpNavigate_.Clone() : null;
                  // The zoom sub-message is cloned, and null stays null.
                  webpZoom_ = other.webpZoom_ != null ? other.webpZoom_.Clone() : null;
                  // The horizontal scroll sub-message is cloned, and null stays null.
                  webpScrollbarX_ = other.webpScrollbarX_ != null ? other.webpScrollbarX_.Clone() : null;
                  // The vertical scroll sub-message is cloned, and null stays null.
                  webpScrollbarY_ = other.webpScrollbarY_ != null ? other.webpScrollbarY_.Clone() : null;
                  // Unknown fields are cloned.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                /// <summary>
                /// Deep copy.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public WebPanelOp Clone() {
                  return new WebPanelOp(this);
                }

                /// <summary>Field number for the "webp_navigate" field.</summary>
                public const int WebpNavigateFieldNumber = 101;
                /// <summary>
                /// Backing for field 101. Null means the operation carries no navigation.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelNavigate webpNavigate_;
                /// <summary>
                /// Direct access with no Has helper; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelNavigate WebpNavigate {
                  // Returns null when absent.
                  get { return webpNavigate_; }
                  // Stores the reference without copying, and null clears the field.
                  set {
                    webpNavigate_ = value;
                  }
                }

                /// <summary>Field number for the "webp_zoom" field.</summary>
                public const int WebpZoomFieldNumber = 102;
                /// <summary>
                /// Backing for field 102. Null means no zoom change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelZoom webpZoom_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelZoom WebpZoom {
                  // Returns null when absent.
                  get { return webpZoom_; }
                  // Stores the reference as given.
                  set {
                    webpZoom_ = value;
                  }
                }

                /// <summary>Field number for the "webp_scrollbar_x" field.</summary>
                public const int WebpScrollbarXFieldNumber = 103;
                /// <summary>
                /// Backing for field 103. Null means no horizontal scroll change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarX webpScrollbarX_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarX WebpScrollbarX {
                  // Returns null when absent.
                  get { return webpScrollbarX_; }
                  // Stores the reference as given.
                  set {
                    webpScrollbarX_ = value;
                  }
                }

                /// <summary>Field number for the "webp_scrollbar_y" field.</summary>
                public const int WebpScrollbarYFieldNumber = 104;
                /// <summary>
                /// Backing for field 104. Null means no vertical scroll change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarY webpScrollbarY_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarY WebpScrollbarY {
                  // Returns null when absent.
                  get { return webpScrollbarY_; }
                  // Stores the reference as given.
                  set {
                    webpScrollbarY_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as WebPanelOp);
                }

                /// <summary>
                /// Typed equality over the four sub-messages and the unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(WebPanelOp other) {
                  // Null is never equal.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Identity shortcut.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Each comparison is null-aware and defers to the sub-message's Equals, so
                  // equality is by value.
                  if (!object.Equals(WebpNavigate, other.WebpNavigate)) return false;
                  if (!object.Equals(WebpZoom, other.WebpZoom)) return false;
                  if (!object.Equals(WebpScrollbarX, other.WebpScrollbarX)) return false;
                  if (!object.Equals(WebpScrollbarY, other.WebpScrollbarY)) return false;
                  // Unknown fields must match too.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Hash consistent with Equals.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // The seed 1 is the hash of an empty operation.
                  int hash = 1;
                  // Each present sub-message is XOR-ed in, and absent ones are skipped.
                  if (webpNavigate_ != null) hash ^= WebpNavigate.GetHashCode();
                  if (webpZoom_ != null) hash ^= WebpZoom.GetHashCode();
                  if (webpScrollbarX_ != null) hash ^= WebpScrollbarX.GetHashCode();
                  if (webpScrollbarY_ != null) hash ^= WebpScrollbarY.GetHashCode();
                  // Unknown fields join the hash when present.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                /// <summary>
                /// JSON diagnostic text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Serializes through the raw-message path.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  output.WriteRawMessage(this);
                }

                /// <summary>
                /// Writes the present sub-messages in field order 101 to 104, then unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Absent navigation writes nothing.
                  if (webpNavigate_ != null) {
                    // 170, 6 decodes to 42 + 768 = 810 = 101 × 8 + 2, which is field 101,
                    // length-delimited.
                    output.WriteRawTag(170, 6);
                    output.WriteMessage(WebpNavigate);
                  }
                  if (webpZoom_ != null) {
                    // 178, 6 decodes to 818, which is field 102.
                    output.WriteRawTag(178, 6);
                    output.WriteMessage(WebpZoom);
                  }
                  if (webpScrollbarX_ != null) {
                    // 186, 6 decodes to 826, which is field 103.
                    output.WriteRawTag(186, 6);
                    output.WriteMessage(WebpScrollbarX);
                  }
                  if (webpScrollbarY_ != null) {
                    // 194, 6 decodes to 834, which is field 104.
                    output.WriteRawTag(194, 6);
                    output.WriteMessage(WebpScrollbarY);
                  }
                  // Unknown fields are appended last.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Must match InternalWriteTo.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // Zero when empty.
                  int size = 0;
                  if (webpNavigate_ != null) {
                    // 2 is the tag length: 101 × 8 + 2 = 810 is over 127, so its varint needs two
                    // bytes. ComputeMessageSize adds the prefix and body. Example: navigate with
                    // the Url "abc" has a 5-byte body, so it costs 2 + 1 + 5 = 8.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebpNavigate);
                  }
                  if (webpZoom_ != null) {
                    // Zoom with a level set has a 5-byte body, so it costs 2 + 1 + 5 = 8.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebpZoom);
                  }
                  if (webpScrollbarX_ != null) {
                    // Two tag bytes plus the prefixed horizontal scroll body.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebpScrollbarX);
                  }
                  if (webpScrollbarY_ != null) {
                    // Two tag bytes plus the prefixed vertical scroll body.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebpScrollbarY);
                  }
                  // Adds the unknown field bytes.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                /// <summary>
                /// Merges another web operation into this one, sub-message by sub-message.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(WebPanelOp other) {
                  // Null is a no-op.
                  if (other == null) {
                    return;
                  }
                  // Only present sub-messages in the other are applied.
                  if (other.webpNavigate_ != null) {
                    // An empty target is created first, so the other's instance is never adopted.
                    if (webpNavigate_ == null) {
                      WebpNavigate = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelNavigate();
                    }
                    // Navigate merge: a Url set in the other replaces this one's Url.
                    WebpNavigate.MergeFrom(other.WebpNavigate);
                  }
                  if (other.webpZoom_ != null) {
                    if (webpZoom_ == null) {
                      WebpZoom = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelZoom();
                    }
                    // Zoom merge: a level set in the other replaces this one's level.
                    WebpZoom.MergeFrom(other.WebpZoom);
                  }
                  if (other.webpScrollbarX_ != null) {
                    if (webpScrollbarX_ == null) {
                      WebpScrollbarX = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarX();
                    }
                    // Horizontal scroll merge, through WebPanelScrollbarX.MergeFrom.
                    WebpScrollbarX.MergeFrom(other.WebpScrollbarX);
                  }
                  if (other.webpScrollbarY_ != null) {
                    if (webpScrollbarY_ == null) {
                      WebpScrollbarY = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarY();
                    }
                    // Vertical scroll merge, through WebPanelScrollbarY.MergeFrom.
                    WebpScrollbarY.MergeFrom(other.WebpScrollbarY);
                  }
                  // Unknown fields are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Parses from a stream into this instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Goes through ReadRawMessage.
                  input.ReadRawMessage(this);
                }

                /// <summary>
                /// Reads the four sub-message tags, keeps the rest as unknown, and stops at zero or
                /// at an end-group tag.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds field number × 8 + wire type.
                  uint tag;
                  while ((tag = input.ReadTag()) != 0) {
                  // Stops parsing at an end-group tag.
                  if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                  }
                  switch(tag) {
                      default:
                        // Unknown tags are kept.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      // Tag 810 is field 101, navigate. The same number means a different field in
                      // TtxPanelOp, because field numbers only mean something within their own
                      // message.
                      case 810: {
                        // An existing instance is reused, so repeated occurrences merge.
                        if (webpNavigate_ == null) {
                          WebpNavigate = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelNavigate();
                        }
                        // Reads the length prefix and parses the body into the sub-message.
                        input.ReadMessage(WebpNavigate);
                        break;
                      }
                      // Tag 818 is field 102, zoom.
                      case 818: {
                        if (webpZoom_ == null) {
                          WebpZoom = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelZoom();
                        }
                        input.ReadMessage(WebpZoom);
                        break;
                      }
                      // Tag 826 is field 103, horizontal scroll.
                      case 826: {
                        if (webpScrollbarX_ == null) {
                          WebpScrollbarX = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarX();
                        }
                        input.ReadMessage(WebpScrollbarX);
                        break;
                      }
                      // Tag 834 is field 104, vertical scroll.
                      case 834: {
                        if (webpScrollbarY_ == null) {
                          WebpScrollbarY = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Types.WebPanelScrollbarY();
                        }
                        input.ReadMessage(WebpScrollbarY);
                        break;
                      }
                    }
                  }
                }

                /// <summary>Container for nested types declared in the WebPanelOp message type.</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static partial class Types {
                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class WebPanelNavigate : pb::IMessage<WebPanelNavigate>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the navigate message. Its factory returns an instance with Url
                    /// unset.
                    /// </summary>
                    private static readonly pb::MessageParser<WebPanelNavigate> _parser = new pb::MessageParser<WebPanelNavigate>(() => new WebPanelNavigate());
                    /// <summary>
                    /// Unrecognized wire data is kept here. This message has no presence bits,
                    /// because a null url_ marks the field unset.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<WebPanelNavigate> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among WebPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 0 of WebPanelOp's nested types, which must follow schema order.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Descriptor.NestedTypes[0]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelNavigate() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelNavigate(WebPanelNavigate other) : this() {
                      // Copies the string reference, and null stays null so the copy keeps the
                      // same presence. C# strings are immutable, so sharing the reference cannot
                      // let either side change the other.
                      url_ = other.url_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelNavigate Clone() {
                      return new WebPanelNavigate(this);
                    }

                    /// <summary>Field number for the "url" field.</summary>
                    public const int UrlFieldNumber = 1;
                    /// <summary>
                    /// Returned by the getter when no Url is set.
                    /// </summary>
                    private readonly static string UrlDefaultValue = "";

                    /// <summary>
                    /// Null means unset; any non-null value, the empty string included, means set.
                    /// </summary>
                    private string url_;
                    /// <summary>
                    /// Presence-aware string property.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public string Url {
                      // Example: on a fresh instance url_ is null, so the getter returns the empty
                      // string and HasUrl is false.
                      get { return url_ ?? UrlDefaultValue; }
                      // The setter refuses null, so the only way to unset the field is ClearUrl.
                      set {
                        // ProtoPreconditions.CheckNotNull throws ArgumentNullException when value
                        // is null, and otherwise returns the value for storage.
                        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
                      }
                    }
                    /// <summary>Gets whether the "url" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasUrl {
                      // Setting the empty string counts as present, and the field is then written
                      // as a tag and a zero length.
                      get { return url_ != null; }
                    }
                    /// <summary>Clears the value of the "url" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearUrl() {
                      // Returns the field to unset. The getter then yields the empty string.
                      url_ = null;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as WebPanelNavigate);
                    }

                    /// <summary>
                    /// Typed equality over the Url and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(WebPanelNavigate other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // The string != operator compares ordinally by characters, through the
                      // getters.
                      if (Url != other.Url) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the string's hash only when the Url is present.
                      if (HasUrl) hash ^= Url.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the Url when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // An unset Url writes nothing.
                      if (HasUrl) {
                        // Tag 10 is 1 × 8 + 2: field 1, length-delimited.
                        output.WriteRawTag(10);
                        // Writes the UTF-8 byte length as a varint and then the UTF-8 bytes.
                        output.WriteString(Url);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasUrl) {
                        // One tag byte plus ComputeStringSize, which counts the length prefix and
                        // the UTF-8 bytes. Example: "abc" is 3 bytes with a 1-byte prefix, so the
                        // field costs 1 + 1 + 3 = 5.
                        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the Url from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(WebPanelNavigate other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, so an explicitly empty Url in the other overwrites this
                      // one.
                      if (other.HasUrl) {
                        // The non-null value passes the setter's check.
                        Url = other.Url;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the navigate message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 10 is field 1, the length-delimited Url.
                          case 10: {
                            // ReadString decodes UTF-8 and never returns null, so the setter's
                            // check passes. A repeated field keeps the last value.
                            Url = input.ReadString();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class WebPanelZoom : pb::IMessage<WebPanelZoom>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the zoom message. Its factory returns an instance with ZoomLevel
                    /// unset.
                    /// </summary>
                    private static readonly pb::MessageParser<WebPanelZoom> _parser = new pb::MessageParser<WebPanelZoom>(() => new WebPanelZoom());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks zoom_level present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<WebPanelZoom> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among WebPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 1 of WebPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Descriptor.NestedTypes[1]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelZoom() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelZoom(WebPanelZoom other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent float copy.
                      zoomLevel_ = other.zoomLevel_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelZoom Clone() {
                      return new WebPanelZoom(this);
                    }

                    /// <summary>Field number for the "zoom_level" field.</summary>
                    public const int ZoomLevelFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as zoom 0.
                    /// </summary>
                    private readonly static float ZoomLevelDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 is on.
                    /// </summary>
                    private float zoomLevel_;
                    /// <summary>
                    /// Presence-aware zoom level.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float ZoomLevel {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return zoomLevel_; } else { return ZoomLevelDefaultValue; } }
                      // Setting 0 still marks the field present.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        zoomLevel_ = value;
                      }
                    }
                    /// <summary>Gets whether the "zoom_level" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasZoomLevel {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "zoom_level" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearZoomLevel() {
                      // Hides the stored value; the getter returns 0 until the field is set again.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as WebPanelZoom);
                    }

                    /// <summary>
                    /// Typed equality over the zoom level and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(WebPanelZoom other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Bitwise float comparison: 0 and -0 differ, identical NaNs match.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ZoomLevel, other.ZoomLevel)) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Bitwise float hash, only when present.
                      if (HasZoomLevel) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ZoomLevel);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the zoom when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasZoomLevel) {
                        // Tag 13 is field 1 as fixed32.
                        output.WriteRawTag(13);
                        // Four bytes for the float.
                        output.WriteFloat(ZoomLevel);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasZoomLevel) {
                        // 5 bytes whenever the field is present.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the zoom level from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(WebPanelZoom other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasZoomLevel) {
                        // The setter marks this message's presence.
                        ZoomLevel = other.ZoomLevel;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the zoom message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1, the fixed32 zoom level.
                          case 13: {
                            // Reads the float, and a later duplicate wins.
                            ZoomLevel = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class WebPanelScrollbarX : pb::IMessage<WebPanelScrollbarX>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the horizontal scroll message. Its factory returns an instance
                    /// with ScrollbarX unset.
                    /// </summary>
                    private static readonly pb::MessageParser<WebPanelScrollbarX> _parser = new pb::MessageParser<WebPanelScrollbarX>(() => new WebPanelScrollbarX());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks scrollbar_x present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<WebPanelScrollbarX> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among WebPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 2 of WebPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Descriptor.NestedTypes[2]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarX() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarX(WebPanelScrollbarX other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent int copy.
                      scrollbarX_ = other.scrollbarX_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarX Clone() {
                      return new WebPanelScrollbarX(this);
                    }

                    /// <summary>Field number for the "scrollbar_x" field.</summary>
                    public const int ScrollbarXFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as position 0.
                    /// </summary>
                    private readonly static int ScrollbarXDefaultValue = 0;

                    /// <summary>
                    /// Raw stored int. It only counts while bit 1 is on.
                    /// </summary>
                    private int scrollbarX_;
                    /// <summary>
                    /// Presence-aware horizontal position.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int ScrollbarX {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return scrollbarX_; } else { return ScrollbarXDefaultValue; } }
                      // Setting 0 still marks presence, and the field is then written.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        scrollbarX_ = value;
                      }
                    }
                    /// <summary>Gets whether the "scrollbar_x" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasScrollbarX {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "scrollbar_x" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearScrollbarX() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as WebPanelScrollbarX);
                    }

                    /// <summary>
                    /// Typed equality over the position and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(WebPanelScrollbarX other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Plain int comparison through the getters.
                      if (ScrollbarX != other.ScrollbarX) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the int's hash only when present.
                      if (HasScrollbarX) hash ^= ScrollbarX.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the position when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasScrollbarX) {
                        // Tag 8 is field 1 with the varint wire type.
                        output.WriteRawTag(8);
                        // int32 varint encoding: non-negative values take 1 to 5 bytes, and
                        // negative values are sign-extended to 10 bytes.
                        output.WriteInt32(ScrollbarX);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasScrollbarX) {
                        // One tag byte plus the varint length. Example: 300 needs two varint
                        // bytes, so the total is 3; -1 needs ten, so the total is 11.
                        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScrollbarX);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the horizontal position from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(WebPanelScrollbarX other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, so an explicit 0 in the other overwrites this one.
                      if (other.HasScrollbarX) {
                        // The setter marks this message's presence.
                        ScrollbarX = other.ScrollbarX;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the horizontal scroll message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint position.
                          case 8: {
                            // ReadInt32 decodes the varint, and a later duplicate wins.
                            ScrollbarX = input.ReadInt32();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class WebPanelScrollbarY : pb::IMessage<WebPanelScrollbarY>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the vertical scroll message. Its factory returns an instance with
                    /// ScrollbarY unset.
                    /// </summary>
                    private static readonly pb::MessageParser<WebPanelScrollbarY> _parser = new pb::MessageParser<WebPanelScrollbarY>(() => new WebPanelScrollbarY());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks scrollbar_y present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<WebPanelScrollbarY> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among WebPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 3 of WebPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp.Descriptor.NestedTypes[3]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarY() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarY(WebPanelScrollbarY other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent int copy.
                      scrollbarY_ = other.scrollbarY_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public WebPanelScrollbarY Clone() {
                      return new WebPanelScrollbarY(this);
                    }

                    /// <summary>Field number for the "scrollbar_y" field.</summary>
                    public const int ScrollbarYFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as position 0.
                    /// </summary>
                    private readonly static int ScrollbarYDefaultValue = 0;

                    /// <summary>
                    /// Raw stored int. It only counts while bit 1 is on.
                    /// </summary>
                    private int scrollbarY_;
                    /// <summary>
                    /// Presence-aware vertical position.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int ScrollbarY {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return scrollbarY_; } else { return ScrollbarYDefaultValue; } }
                      // Setting 0 still marks presence.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        scrollbarY_ = value;
                      }
                    }
                    /// <summary>Gets whether the "scrollbar_y" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasScrollbarY {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "scrollbar_y" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearScrollbarY() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as WebPanelScrollbarY);
                    }

                    /// <summary>
                    /// Typed equality over the position and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(WebPanelScrollbarY other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Plain int comparison through the getters.
                      if (ScrollbarY != other.ScrollbarY) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the int's hash only when present.
                      if (HasScrollbarY) hash ^= ScrollbarY.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the position when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasScrollbarY) {
                        // Tag 8 is field 1 as a varint.
                        output.WriteRawTag(8);
                        // Negative positions cost 10 bytes because int32 varints are
                        // sign-extended.
                        output.WriteInt32(ScrollbarY);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasScrollbarY) {
                        // Example: a position of 100 fits one varint byte, so the total is 2; 200
                        // needs two bytes, so the total is 3.
                        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScrollbarY);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the vertical position from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(WebPanelScrollbarY other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasScrollbarY) {
                        // The setter marks this message's presence.
                        ScrollbarY = other.ScrollbarY;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the vertical scroll message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint position.
                          case 8: {
                            // Reads the int, and a later duplicate wins.
                            ScrollbarY = input.ReadInt32();
                            break;
                          }
                        }
                      }
                    }

                  }

                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class TtxPanelOp : pb::IMessage<TtxPanelOp>
                  , pb::IBufferMessage
              {
                /// <summary>
                /// Parser for Ttx panel operations. Its factory returns an instance with all three
                /// sub-messages null.
                /// </summary>
                private static readonly pb::MessageParser<TtxPanelOp> _parser = new pb::MessageParser<TtxPanelOp>(() => new TtxPanelOp());
                /// <summary>
                /// Unrecognized wire data is kept here.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Static access to the shared parser.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<TtxPanelOp> Parser { get { return _parser; } }

                /// <summary>
                /// Descriptor looked up by position among ChildPanelOp's nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // Index 4 of ChildPanelOp's nested types, which must follow schema order.
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[4]; }
                }

                /// <summary>
                /// Interface form of Descriptor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                /// <summary>
                /// Runs the optional partial hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TtxPanelOp() {
                  OnConstruction();
                }

                /// <summary>
                /// Partial hook that does nothing without an implementation.
                /// </summary>
                partial void OnConstruction();

                /// <summary>
                /// Copy constructor behind Clone. Each present sub-message is cloned.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TtxPanelOp(TtxPanelOp other) : this() {
                  // The horizontal scroll sub-message is cloned, and null stays null.
                  ttxpScrollbarX_ = other.ttxpScrollbarX_ != null ? other.ttxpScrollbarX_.Clone() : null;
                  // The vertical scroll sub-message is cloned, and null stays null.
                  ttxpScrollbarY_ = other.ttxpScrollbarY_ != null ? other.ttxpScrollbarY_.Clone() : null;
                  // The stream-mode sub-message is cloned, and null stays null.
                  ttxpSetStreamMode_ = other.ttxpSetStreamMode_ != null ? other.ttxpSetStreamMode_.Clone() : null;
                  // Unknown fields are cloned.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                /// <summary>
                /// Deep copy.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TtxPanelOp Clone() {
                  return new TtxPanelOp(this);
                }

                /// <summary>Field number for the "ttxp_scrollbar_x" field.</summary>
                public const int TtxpScrollbarXFieldNumber = 100;
                /// <summary>
                /// Backing for field 100. Null means no horizontal scroll change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarX ttxpScrollbarX_;
                /// <summary>
                /// Direct access with no Has helper; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarX TtxpScrollbarX {
                  // Returns null when absent.
                  get { return ttxpScrollbarX_; }
                  // Stores the reference as given, without copying.
                  set {
                    ttxpScrollbarX_ = value;
                  }
                }

                /// <summary>Field number for the "ttxp_scrollbar_y" field.</summary>
                public const int TtxpScrollbarYFieldNumber = 101;
                /// <summary>
                /// Backing for field 101. Null means no vertical scroll change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarY ttxpScrollbarY_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarY TtxpScrollbarY {
                  // Returns null when absent.
                  get { return ttxpScrollbarY_; }
                  // Stores the reference as given.
                  set {
                    ttxpScrollbarY_ = value;
                  }
                }

                /// <summary>Field number for the "ttxp_set_stream_mode" field.</summary>
                public const int TtxpSetStreamModeFieldNumber = 102;
                /// <summary>
                /// Backing for field 102. Null means no stream-mode change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelSetStreamMode ttxpSetStreamMode_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelSetStreamMode TtxpSetStreamMode {
                  // Returns null when absent.
                  get { return ttxpSetStreamMode_; }
                  // Stores the reference as given.
                  set {
                    ttxpSetStreamMode_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as TtxPanelOp);
                }

                /// <summary>
                /// Typed equality over the three sub-messages and the unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(TtxPanelOp other) {
                  // Null is never equal.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Identity shortcut.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Null-aware, by-value comparison of each sub-message in turn.
                  if (!object.Equals(TtxpScrollbarX, other.TtxpScrollbarX)) return false;
                  if (!object.Equals(TtxpScrollbarY, other.TtxpScrollbarY)) return false;
                  if (!object.Equals(TtxpSetStreamMode, other.TtxpSetStreamMode)) return false;
                  // Unknown fields must match too.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Hash consistent with Equals.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // The seed 1 is the hash of an empty operation.
                  int hash = 1;
                  // Present sub-messages are XOR-ed in, and absent ones are skipped.
                  if (ttxpScrollbarX_ != null) hash ^= TtxpScrollbarX.GetHashCode();
                  if (ttxpScrollbarY_ != null) hash ^= TtxpScrollbarY.GetHashCode();
                  if (ttxpSetStreamMode_ != null) hash ^= TtxpSetStreamMode.GetHashCode();
                  // Unknown fields join the hash when present.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                /// <summary>
                /// JSON diagnostic text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Serializes through the raw-message path.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  output.WriteRawMessage(this);
                }

                /// <summary>
                /// Writes the present sub-messages in field order 100, 101, 102, then unknown
                /// fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Absent horizontal scroll writes nothing.
                  if (ttxpScrollbarX_ != null) {
                    // 162, 6 decodes to 34 + 768 = 802 = 100 × 8 + 2, which is field 100,
                    // length-delimited.
                    output.WriteRawTag(162, 6);
                    output.WriteMessage(TtxpScrollbarX);
                  }
                  if (ttxpScrollbarY_ != null) {
                    // 170, 6 decodes to 810, which is field 101.
                    output.WriteRawTag(170, 6);
                    output.WriteMessage(TtxpScrollbarY);
                  }
                  if (ttxpSetStreamMode_ != null) {
                    // 178, 6 decodes to 818, which is field 102.
                    output.WriteRawTag(178, 6);
                    output.WriteMessage(TtxpSetStreamMode);
                  }
                  // Unknown fields are appended last.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Must match InternalWriteTo.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // Zero when empty.
                  int size = 0;
                  if (ttxpScrollbarX_ != null) {
                    // 2 tag bytes, because 802 is over 127, plus the prefixed body. Example: a
                    // horizontal scroll of 5 has a 2-byte body, so it costs 2 + 1 + 2 = 5.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(TtxpScrollbarX);
                  }
                  if (ttxpScrollbarY_ != null) {
                    // Two tag bytes plus the prefixed vertical scroll body, which can hold two
                    // fields.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(TtxpScrollbarY);
                  }
                  if (ttxpSetStreamMode_ != null) {
                    // Two tag bytes plus the prefixed stream-mode body.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(TtxpSetStreamMode);
                  }
                  // Adds the unknown field bytes.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                /// <summary>
                /// Merges another Ttx operation into this one, sub-message by sub-message.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(TtxPanelOp other) {
                  // Null is a no-op.
                  if (other == null) {
                    return;
                  }
                  // Only present sub-messages are applied.
                  if (other.ttxpScrollbarX_ != null) {
                    // An empty target is created first, so the other's instance is never adopted.
                    if (ttxpScrollbarX_ == null) {
                      TtxpScrollbarX = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarX();
                    }
                    // Horizontal scroll merge: a position set in the other replaces this one's.
                    TtxpScrollbarX.MergeFrom(other.TtxpScrollbarX);
                  }
                  if (other.ttxpScrollbarY_ != null) {
                    if (ttxpScrollbarY_ == null) {
                      TtxpScrollbarY = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarY();
                    }
                    // Vertical scroll merge: each of the two sub-fields is copied separately when
                    // set.
                    TtxpScrollbarY.MergeFrom(other.TtxpScrollbarY);
                  }
                  if (other.ttxpSetStreamMode_ != null) {
                    if (ttxpSetStreamMode_ == null) {
                      TtxpSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelSetStreamMode();
                    }
                    // Stream-mode merge: a mode set in the other replaces this one's.
                    TtxpSetStreamMode.MergeFrom(other.TtxpSetStreamMode);
                  }
                  // Unknown fields are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Parses from a stream into this instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Goes through ReadRawMessage.
                  input.ReadRawMessage(this);
                }

                /// <summary>
                /// Reads the three sub-message tags, keeps the rest as unknown, and stops at zero
                /// or at an end-group tag.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds field number × 8 + wire type.
                  uint tag;
                  while ((tag = input.ReadTag()) != 0) {
                  // Stops parsing at an end-group tag.
                  if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                  }
                  switch(tag) {
                      default:
                        // Unknown tags are kept.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      // Tag 802 is field 100, horizontal scroll.
                      case 802: {
                        // An existing instance is reused, so repeated occurrences merge.
                        if (ttxpScrollbarX_ == null) {
                          TtxpScrollbarX = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarX();
                        }
                        // Reads the length prefix and parses the body.
                        input.ReadMessage(TtxpScrollbarX);
                        break;
                      }
                      // Tag 810 is field 101, vertical scroll.
                      case 810: {
                        if (ttxpScrollbarY_ == null) {
                          TtxpScrollbarY = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelScrollbarY();
                        }
                        input.ReadMessage(TtxpScrollbarY);
                        break;
                      }
                      // Tag 818 is field 102, stream mode.
                      case 818: {
                        if (ttxpSetStreamMode_ == null) {
                          TtxpSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Types.TtxPanelSetStreamMode();
                        }
                        input.ReadMessage(TtxpSetStreamMode);
                        break;
                      }
                    }
                  }
                }

                /// <summary>Container for nested types declared in the TtxPanelOp message type.</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static partial class Types {
                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class TtxPanelScrollbarX : pb::IMessage<TtxPanelScrollbarX>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the Ttx horizontal scroll message. Its factory returns an
                    /// instance with ScrollbarX unset.
                    /// </summary>
                    private static readonly pb::MessageParser<TtxPanelScrollbarX> _parser = new pb::MessageParser<TtxPanelScrollbarX>(() => new TtxPanelScrollbarX());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks scrollbar_x present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<TtxPanelScrollbarX> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among TtxPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 0 of TtxPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Descriptor.NestedTypes[0]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarX() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarX(TtxPanelScrollbarX other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent int copy.
                      scrollbarX_ = other.scrollbarX_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarX Clone() {
                      return new TtxPanelScrollbarX(this);
                    }

                    /// <summary>Field number for the "scrollbar_x" field.</summary>
                    public const int ScrollbarXFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as position 0.
                    /// </summary>
                    private readonly static int ScrollbarXDefaultValue = 0;

                    /// <summary>
                    /// Raw stored int. It only counts while bit 1 is on.
                    /// </summary>
                    private int scrollbarX_;
                    /// <summary>
                    /// Presence-aware horizontal position.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int ScrollbarX {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return scrollbarX_; } else { return ScrollbarXDefaultValue; } }
                      // Setting 0 still marks presence.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        scrollbarX_ = value;
                      }
                    }
                    /// <summary>Gets whether the "scrollbar_x" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasScrollbarX {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "scrollbar_x" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearScrollbarX() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as TtxPanelScrollbarX);
                    }

                    /// <summary>
                    /// Typed equality over the position and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(TtxPanelScrollbarX other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Plain int comparison through the getters.
                      if (ScrollbarX != other.ScrollbarX) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the int's hash only when present.
                      if (HasScrollbarX) hash ^= ScrollbarX.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the position when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasScrollbarX) {
                        // Tag 8 is field 1 as a varint.
                        output.WriteRawTag(8);
                        // int32 varint; negative values take 10 bytes.
                        output.WriteInt32(ScrollbarX);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasScrollbarX) {
                        // One tag byte plus the varint length. Example: 5 gives 1 + 1 = 2.
                        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ScrollbarX);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the position from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(TtxPanelScrollbarX other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasScrollbarX) {
                        // The setter marks this message's presence.
                        ScrollbarX = other.ScrollbarX;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the Ttx horizontal scroll message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint position.
                          case 8: {
                            // Reads the int, and a later duplicate wins.
                            ScrollbarX = input.ReadInt32();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class TtxPanelScrollbarY : pb::IMessage<TtxPanelScrollbarY>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the Ttx vertical scroll message. Its factory returns an instance
                    /// with both fields unset.
                    /// </summary>
                    private static readonly pb::MessageParser<TtxPanelScrollbarY> _parser = new pb::MessageParser<TtxPanelScrollbarY>(() => new TtxPanelScrollbarY());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Two presence bits: value 1 for top_transaction_id and value 2 for
                    /// top_offset. Each field can be set or cleared without touching the other.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<TtxPanelScrollbarY> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among TtxPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 1 of TtxPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Descriptor.NestedTypes[1]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarY() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarY(TtxPanelScrollbarY other) : this() {
                      // Both presence bits are copied in one assignment, so each field keeps its
                      // own set or unset state in the copy.
                      _hasBits0 = other._hasBits0;
                      // Independent ulong copy.
                      topTransactionId_ = other.topTransactionId_;
                      // Independent int copy.
                      topOffset_ = other.topOffset_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelScrollbarY Clone() {
                      return new TtxPanelScrollbarY(this);
                    }

                    /// <summary>Field number for the "top_transaction_id" field.</summary>
                    public const int TopTransactionIdFieldNumber = 1;
                    /// <summary>
                    /// Reported when the transaction id is unset.
                    /// </summary>
                    private readonly static ulong TopTransactionIdDefaultValue = 0UL;

                    /// <summary>
                    /// Raw stored id. It only counts while bit value 1 is on.
                    /// </summary>
                    private ulong topTransactionId_;
                    /// <summary>
                    /// Presence-aware 64-bit unsigned id.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ulong TopTransactionId {
                      // Tests bit value 1 only. Example: with only TopOffset set, _hasBits0 is 2,
                      // 2 & 1 is 0, so this returns 0.
                      get { if ((_hasBits0 & 1) != 0) { return topTransactionId_; } else { return TopTransactionIdDefaultValue; } }
                      // Setting marks bit 1, even for 0.
                      set {
                        // Adds bit 1 without disturbing bit 2.
                        _hasBits0 |= 1;
                        topTransactionId_ = value;
                      }
                    }
                    /// <summary>Gets whether the "top_transaction_id" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasTopTransactionId {
                      // True only while bit value 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "top_transaction_id" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearTopTransactionId() {
                      // &= ~1 clears bit 1 and keeps bit 2. Example: 3 becomes 2, so TopOffset
                      // stays set.
                      _hasBits0 &= ~1;
                    }

                    /// <summary>Field number for the "top_offset" field.</summary>
                    public const int TopOffsetFieldNumber = 2;
                    /// <summary>
                    /// Reported when the offset is unset.
                    /// </summary>
                    private readonly static int TopOffsetDefaultValue = 0;

                    /// <summary>
                    /// Raw stored offset. It only counts while bit value 2 is on.
                    /// </summary>
                    private int topOffset_;
                    /// <summary>
                    /// Presence-aware offset, independent of the transaction id.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int TopOffset {
                      // Tests bit value 2. Example: with only TopTransactionId set, _hasBits0 is
                      // 1, 1 & 2 is 0, so this returns 0.
                      get { if ((_hasBits0 & 2) != 0) { return topOffset_; } else { return TopOffsetDefaultValue; } }
                      // Setting marks bit 2, even for 0.
                      set {
                        // Adds bit 2 without disturbing bit 1.
                        _hasBits0 |= 2;
                        topOffset_ = value;
                      }
                    }
                    /// <summary>Gets whether the "top_offset" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasTopOffset {
                      // True only while bit value 2 is set.
                      get { return (_hasBits0 & 2) != 0; }
                    }
                    /// <summary>Clears the value of the "top_offset" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearTopOffset() {
                      // &= ~2 clears bit 2 and keeps bit 1. Example: 3 becomes 1.
                      _hasBits0 &= ~2;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as TtxPanelScrollbarY);
                    }

                    /// <summary>
                    /// Typed equality over both fields and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(TtxPanelScrollbarY other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Compares the ids through the getters.
                      if (TopTransactionId != other.TopTransactionId) return false;
                      // Compares the offsets through the getters.
                      if (TopOffset != other.TopOffset) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // The id's hash is included when bit 1 is set.
                      if (HasTopTransactionId) hash ^= TopTransactionId.GetHashCode();
                      // The offset's hash is included when bit 2 is set.
                      if (HasTopOffset) hash ^= TopOffset.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the id, then the offset, each only when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // An unset id writes nothing.
                      if (HasTopTransactionId) {
                        // Tag 8 is field 1 as a varint.
                        output.WriteRawTag(8);
                        // The ulong is written as an unsigned varint of 1 to 10 bytes.
                        output.WriteUInt64(TopTransactionId);
                      }
                      // An unset offset writes nothing.
                      if (HasTopOffset) {
                        // Tag 16 is 2 × 8 + 0: field 2 as a varint.
                        output.WriteRawTag(16);
                        // int32 varint; a negative offset takes 10 bytes.
                        output.WriteInt32(TopOffset);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasTopTransactionId) {
                        // One tag byte plus the varint length. Example: an id of 1000 needs 2
                        // bytes, giving 3; values of 2^63 or more need 10 bytes, giving 11.
                        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TopTransactionId);
                      }
                      if (HasTopOffset) {
                        // One tag byte plus the offset's varint length. Example: an offset of 0
                        // that is explicitly set still costs 2.
                        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TopOffset);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges each field on its own according to its presence bit.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(TtxPanelScrollbarY other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Copies the id only if the other has bit 1 set.
                      if (other.HasTopTransactionId) {
                        // The setter marks bit 1 here.
                        TopTransactionId = other.TopTransactionId;
                      }
                      // Copies the offset only if the other has bit 2 set. Example: the other
                      // carries only an offset of 7, so this message's id is kept and its offset
                      // becomes 7.
                      if (other.HasTopOffset) {
                        // The setter marks bit 2 here.
                        TopOffset = other.TopOffset;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the Ttx vertical scroll message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint transaction id.
                          case 8: {
                            // Reads a 64-bit unsigned varint, and the setter marks bit 1.
                            TopTransactionId = input.ReadUInt64();
                            break;
                          }
                          // Tag 16 is field 2, the varint offset.
                          case 16: {
                            // Reads the int, and the setter marks bit 2.
                            TopOffset = input.ReadInt32();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class TtxPanelSetStreamMode : pb::IMessage<TtxPanelSetStreamMode>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the Ttx stream-mode message. Its factory returns an instance
                    /// whose StreamMode reads as Live.
                    /// </summary>
                    private static readonly pb::MessageParser<TtxPanelSetStreamMode> _parser = new pb::MessageParser<TtxPanelSetStreamMode>(() => new TtxPanelSetStreamMode());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks stream_mode present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<TtxPanelSetStreamMode> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among TtxPanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 2 of TtxPanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp.Descriptor.NestedTypes[2]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelSetStreamMode() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelSetStreamMode(TtxPanelSetStreamMode other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent enum copy.
                      streamMode_ = other.streamMode_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public TtxPanelSetStreamMode Clone() {
                      return new TtxPanelSetStreamMode(this);
                    }

                    /// <summary>Field number for the "stream_mode" field.</summary>
                    public const int StreamModeFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as Live.
                    /// </summary>
                    private readonly static global::Pb.CmnSys.SavedViews.StreamMode StreamModeDefaultValue = global::Pb.CmnSys.SavedViews.StreamMode.Live;

                    /// <summary>
                    /// Raw stored enum. It only counts while bit 1 is on.
                    /// </summary>
                    private global::Pb.CmnSys.SavedViews.StreamMode streamMode_;
                    /// <summary>
                    /// Presence-aware stream mode.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public global::Pb.CmnSys.SavedViews.StreamMode StreamMode {
                      // Stored value if bit 1 is set, otherwise Live.
                      get { if ((_hasBits0 & 1) != 0) { return streamMode_; } else { return StreamModeDefaultValue; } }
                      // Setting Live still marks presence and puts the field on the wire.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        streamMode_ = value;
                      }
                    }
                    /// <summary>Gets whether the "stream_mode" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasStreamMode {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "stream_mode" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearStreamMode() {
                      // Hides the stored value; the getter returns Live afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as TtxPanelSetStreamMode);
                    }

                    /// <summary>
                    /// Typed equality over the mode and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(TtxPanelSetStreamMode other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Enum comparison through the getters.
                      if (StreamMode != other.StreamMode) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the enum's hash only when present.
                      if (HasStreamMode) hash ^= StreamMode.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the mode when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasStreamMode) {
                        // Tag 8 is field 1 as a varint.
                        output.WriteRawTag(8);
                        // The enum goes out as its integer value.
                        output.WriteEnum((int) StreamMode);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasStreamMode) {
                        // One tag byte plus the enum's varint length, which is one byte for
                        // numbers 0 to 127.
                        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StreamMode);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the mode from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(TtxPanelSetStreamMode other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, so an explicit Live overwrites this one's mode.
                      if (other.HasStreamMode) {
                        // The setter marks this message's presence.
                        StreamMode = other.StreamMode;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the Ttx stream-mode message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint enum.
                          case 8: {
                            // The cast keeps undeclared enum numbers as they are, and the setter
                            // marks presence.
                            StreamMode = (global::Pb.CmnSys.SavedViews.StreamMode) input.ReadEnum();
                            break;
                          }
                        }
                      }
                    }

                  }

                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class ArmedPanelOp : pb::IMessage<ArmedPanelOp>
                  , pb::IBufferMessage
              {
                /// <summary>
                /// Parser for a message with no declared fields. Everything it holds arrives as
                /// unknown fields.
                /// </summary>
                private static readonly pb::MessageParser<ArmedPanelOp> _parser = new pb::MessageParser<ArmedPanelOp>(() => new ArmedPanelOp());
                /// <summary>
                /// The only state this message has.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Static access to the shared parser.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<ArmedPanelOp> Parser { get { return _parser; } }

                /// <summary>
                /// Descriptor looked up by position among ChildPanelOp's nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // Index 5 of ChildPanelOp's nested types.
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[5]; }
                }

                /// <summary>
                /// Interface form of Descriptor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                /// <summary>
                /// Runs the optional partial hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelOp() {
                  OnConstruction();
                }

                /// <summary>
                /// Partial hook that does nothing without an implementation.
                /// </summary>
                partial void OnConstruction();

                /// <summary>
                /// Copy constructor behind Clone.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelOp(ArmedPanelOp other) : this() {
                  // Cloning the unknown fields copies all of this message's state.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                /// <summary>
                /// Independent copy.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelOp Clone() {
                  return new ArmedPanelOp(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as ArmedPanelOp);
                }

                /// <summary>
                /// Typed equality based only on the unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(ArmedPanelOp other) {
                  // Null is never equal.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Identity shortcut.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Two fresh instances compare equal, since both unknown sets are null.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Hash consistent with Equals.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // A fresh instance hashes to 1.
                  int hash = 1;
                  // Only the unknown fields can change the hash.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                /// <summary>
                /// JSON diagnostic text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Serializes through the raw-message path.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  output.WriteRawMessage(this);
                }

                /// <summary>
                /// Writes only the preserved unknown fields, so a fresh instance writes nothing.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Nothing is written when no unknown fields exist.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Must match InternalWriteTo.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // Size 0 for a fresh instance.
                  int size = 0;
                  // Unknown fields are the only contributor.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                /// <summary>
                /// Merging can only combine unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(ArmedPanelOp other) {
                  // Null is a no-op.
                  if (other == null) {
                    return;
                  }
                  // Unknown fields from both sides are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Parses from a stream into this instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Goes through ReadRawMessage.
                  input.ReadRawMessage(this);
                }

                /// <summary>
                /// Field loop with no cases, so every tag goes to the unknown field set.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds field number × 8 + wire type.
                  uint tag;
                  while ((tag = input.ReadTag()) != 0) {
                  // Stops parsing at an end-group tag.
                  if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                  }
                  switch(tag) {
                      default:
                        // Every field, whatever its number, is stored as unknown data.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class DoorSwipePanelOp : pb::IMessage<DoorSwipePanelOp>
                  , pb::IBufferMessage
              {
                /// <summary>
                /// Parser for door-swipe panel operations. Its factory returns an instance with
                /// both sub-messages null.
                /// </summary>
                private static readonly pb::MessageParser<DoorSwipePanelOp> _parser = new pb::MessageParser<DoorSwipePanelOp>(() => new DoorSwipePanelOp());
                /// <summary>
                /// Unrecognized wire data is kept here.
                /// </summary>
                private pb::UnknownFieldSet _unknownFields;
                /// <summary>
                /// Static access to the shared parser.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<DoorSwipePanelOp> Parser { get { return _parser; } }

                /// <summary>
                /// Descriptor looked up by position among ChildPanelOp's nested types.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  // Index 6 of ChildPanelOp's nested types.
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[6]; }
                }

                /// <summary>
                /// Interface form of Descriptor.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                /// <summary>
                /// Runs the optional partial hook.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public DoorSwipePanelOp() {
                  OnConstruction();
                }

                /// <summary>
                /// Partial hook that does nothing without an implementation.
                /// </summary>
                partial void OnConstruction();

                /// <summary>
                /// Copy constructor behind Clone. Both sub-messages are cloned when present.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public DoorSwipePanelOp(DoorSwipePanelOp other) : this() {
                  // The stream-mode sub-message is cloned, and null stays null.
                  doorswipepSetStreamMode_ = other.doorswipepSetStreamMode_ != null ? other.doorswipepSetStreamMode_.Clone() : null;
                  // The badge-size sub-message is cloned, and null stays null.
                  doorswipepSetBadgeSize_ = other.doorswipepSetBadgeSize_ != null ? other.doorswipepSetBadgeSize_.Clone() : null;
                  // Unknown fields are cloned.
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                /// <summary>
                /// Deep copy.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public DoorSwipePanelOp Clone() {
                  return new DoorSwipePanelOp(this);
                }

                /// <summary>Field number for the "doorswipep_set_stream_mode" field.</summary>
                public const int DoorswipepSetStreamModeFieldNumber = 101;
                /// <summary>
                /// Backing for field 101, which is declared before field 100 in this class. Null
                /// means no stream-mode change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetStreamMode doorswipepSetStreamMode_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetStreamMode DoorswipepSetStreamMode {
                  // Returns null when absent.
                  get { return doorswipepSetStreamMode_; }
                  // Stores the reference as given.
                  set {
                    doorswipepSetStreamMode_ = value;
                  }
                }

                /// <summary>Field number for the "doorswipep_set_badge_size" field.</summary>
                public const int DoorswipepSetBadgeSizeFieldNumber = 100;
                /// <summary>
                /// Backing for field 100. Null means no badge-size change.
                /// </summary>
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetBadgeSize doorswipepSetBadgeSize_;
                /// <summary>
                /// Direct access; null means absent.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetBadgeSize DoorswipepSetBadgeSize {
                  // Returns null when absent.
                  get { return doorswipepSetBadgeSize_; }
                  // Stores the reference as given.
                  set {
                    doorswipepSetBadgeSize_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as DoorSwipePanelOp);
                }

                /// <summary>
                /// Typed equality over both sub-messages and the unknown fields.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(DoorSwipePanelOp other) {
                  // Null is never equal.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // Identity shortcut.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // Null-aware, by-value comparison of the stream-mode sub-message.
                  if (!object.Equals(DoorswipepSetStreamMode, other.DoorswipepSetStreamMode)) return false;
                  // Null-aware, by-value comparison of the badge-size sub-message.
                  if (!object.Equals(DoorswipepSetBadgeSize, other.DoorswipepSetBadgeSize)) return false;
                  // Unknown fields must match too.
                  return Equals(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Hash consistent with Equals.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // The seed 1 is the hash of an empty operation.
                  int hash = 1;
                  // Present sub-messages are XOR-ed in, so the order of these two lines does not
                  // change the result.
                  if (doorswipepSetStreamMode_ != null) hash ^= DoorswipepSetStreamMode.GetHashCode();
                  if (doorswipepSetBadgeSize_ != null) hash ^= DoorswipepSetBadgeSize.GetHashCode();
                  // Unknown fields join the hash when present.
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                /// <summary>
                /// JSON diagnostic text.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                /// <summary>
                /// Serializes through the raw-message path.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  output.WriteRawMessage(this);
                }

                /// <summary>
                /// Writes by ascending field number, so badge size (100) goes before stream mode
                /// (101) even though the properties are declared the other way round.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Absent badge size writes nothing.
                  if (doorswipepSetBadgeSize_ != null) {
                    // 162, 6 decodes to 802 = 100 × 8 + 2, which is field 100, length-delimited.
                    output.WriteRawTag(162, 6);
                    output.WriteMessage(DoorswipepSetBadgeSize);
                  }
                  // Absent stream mode writes nothing.
                  if (doorswipepSetStreamMode_ != null) {
                    // 170, 6 decodes to 810, which is field 101.
                    output.WriteRawTag(170, 6);
                    output.WriteMessage(DoorswipepSetStreamMode);
                  }
                  // Unknown fields are appended last.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                /// <summary>
                /// Must match InternalWriteTo. Addition does not care about order, so summing
                /// stream mode first is fine.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // Zero when empty.
                  int size = 0;
                  if (doorswipepSetStreamMode_ != null) {
                    // Two tag bytes plus the prefixed stream-mode body. Example: with a mode below
                    // 128 set, the body is 2 bytes, so the field costs 2 + 1 + 2 = 5.
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(DoorswipepSetStreamMode);
                  }
                  // Two tag bytes plus the prefixed badge-size body. With a size set, the body is
                  // 5 bytes, so the field costs 2 + 1 + 5 = 8.
                  if (doorswipepSetBadgeSize_ != null) {
                    size += 2 + pb::CodedOutputStream.ComputeMessageSize(DoorswipepSetBadgeSize);
                  }
                  // Adds the unknown field bytes.
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                /// <summary>
                /// Merges another door-swipe operation into this one, sub-message by sub-message.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(DoorSwipePanelOp other) {
                  // Null is a no-op.
                  if (other == null) {
                    return;
                  }
                  // Only a present stream-mode sub-message is applied.
                  if (other.doorswipepSetStreamMode_ != null) {
                    // An empty target is created first, so the other's instance is never adopted.
                    if (doorswipepSetStreamMode_ == null) {
                      DoorswipepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetStreamMode();
                    }
                    // A mode set in the other replaces this one's mode.
                    DoorswipepSetStreamMode.MergeFrom(other.DoorswipepSetStreamMode);
                  }
                  // Only a present badge-size sub-message is applied.
                  if (other.doorswipepSetBadgeSize_ != null) {
                    if (doorswipepSetBadgeSize_ == null) {
                      DoorswipepSetBadgeSize = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetBadgeSize();
                    }
                    // A size set in the other replaces this one's size.
                    DoorswipepSetBadgeSize.MergeFrom(other.DoorswipepSetBadgeSize);
                  }
                  // Unknown fields are combined.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                /// <summary>
                /// Parses from a stream into this instance.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Goes through ReadRawMessage.
                  input.ReadRawMessage(this);
                }

                /// <summary>
                /// Reads both sub-message tags in whatever order they arrive, keeps the rest as
                /// unknown, and stops at zero or at an end-group tag.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  // Holds field number × 8 + wire type.
                  uint tag;
                  while ((tag = input.ReadTag()) != 0) {
                  // Stops parsing at an end-group tag.
                  if ((tag & 7) == 4) {
                    // Abort on any end group tag.
                    return;
                  }
                  switch(tag) {
                      default:
                        // Unknown tags are kept.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      // Tag 802 is field 100, badge size.
                      case 802: {
                        // An existing instance is reused, so repeated occurrences merge.
                        if (doorswipepSetBadgeSize_ == null) {
                          DoorswipepSetBadgeSize = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetBadgeSize();
                        }
                        // Reads the length prefix and parses the body.
                        input.ReadMessage(DoorswipepSetBadgeSize);
                        break;
                      }
                      // Tag 810 is field 101, stream mode.
                      case 810: {
                        if (doorswipepSetStreamMode_ == null) {
                          DoorswipepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Types.DoorSwipePanelSetStreamMode();
                        }
                        // Reads the length prefix and parses the body.
                        input.ReadMessage(DoorswipepSetStreamMode);
                        break;
                      }
                    }
                  }
                }

                /// <summary>Container for nested types declared in the DoorSwipePanelOp message type.</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static partial class Types {
                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class DoorSwipePanelSetStreamMode : pb::IMessage<DoorSwipePanelSetStreamMode>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the door-swipe stream-mode message. Its factory returns an
                    /// instance that reads as Live.
                    /// </summary>
                    private static readonly pb::MessageParser<DoorSwipePanelSetStreamMode> _parser = new pb::MessageParser<DoorSwipePanelSetStreamMode>(() => new DoorSwipePanelSetStreamMode());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks stream_mode present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<DoorSwipePanelSetStreamMode> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among DoorSwipePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 0 of DoorSwipePanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Descriptor.NestedTypes[0]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetStreamMode() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetStreamMode(DoorSwipePanelSetStreamMode other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent enum copy.
                      streamMode_ = other.streamMode_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetStreamMode Clone() {
                      return new DoorSwipePanelSetStreamMode(this);
                    }

                    /// <summary>Field number for the "stream_mode" field.</summary>
                    public const int StreamModeFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as Live.
                    /// </summary>
                    private readonly static global::Pb.CmnSys.SavedViews.StreamMode StreamModeDefaultValue = global::Pb.CmnSys.SavedViews.StreamMode.Live;

                    /// <summary>
                    /// Raw stored enum. It only counts while bit 1 is on.
                    /// </summary>
                    private global::Pb.CmnSys.SavedViews.StreamMode streamMode_;
                    /// <summary>
                    /// Presence-aware stream mode.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public global::Pb.CmnSys.SavedViews.StreamMode StreamMode {
                      // Stored value if bit 1 is set, otherwise Live.
                      get { if ((_hasBits0 & 1) != 0) { return streamMode_; } else { return StreamModeDefaultValue; } }
                      // Setting Live still marks presence.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        streamMode_ = value;
                      }
                    }
                    /// <summary>Gets whether the "stream_mode" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasStreamMode {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "stream_mode" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearStreamMode() {
                      // Hides the stored value; the getter returns Live afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as DoorSwipePanelSetStreamMode);
                    }

                    /// <summary>
                    /// Typed equality over the mode and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(DoorSwipePanelSetStreamMode other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Enum comparison through the getters.
                      if (StreamMode != other.StreamMode) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Includes the enum's hash only when present.
                      if (HasStreamMode) hash ^= StreamMode.GetHashCode();
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the mode when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasStreamMode) {
                        // Tag 8 is field 1 as a varint.
                        output.WriteRawTag(8);
                        // The enum goes out as its integer value.
                        output.WriteEnum((int) StreamMode);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasStreamMode) {
                        // One tag byte plus the enum's varint length.
                        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StreamMode);
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the mode from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(DoorSwipePanelSetStreamMode other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, not the value.
                      if (other.HasStreamMode) {
                        // The setter marks this message's presence.
                        StreamMode = other.StreamMode;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the door-swipe stream-mode message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 8 is field 1, the varint enum.
                          case 8: {
                            // Undeclared enum numbers are kept by the cast, and the setter marks
                            // presence.
                            StreamMode = (global::Pb.CmnSys.SavedViews.StreamMode) input.ReadEnum();
                            break;
                          }
                        }
                      }
                    }

                  }

                  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
                  public sealed partial class DoorSwipePanelSetBadgeSize : pb::IMessage<DoorSwipePanelSetBadgeSize>
                      , pb::IBufferMessage
                  {
                    /// <summary>
                    /// Parser for the badge-size message. Its factory returns an instance with
                    /// BadgeSize unset.
                    /// </summary>
                    private static readonly pb::MessageParser<DoorSwipePanelSetBadgeSize> _parser = new pb::MessageParser<DoorSwipePanelSetBadgeSize>(() => new DoorSwipePanelSetBadgeSize());
                    /// <summary>
                    /// Unrecognized wire data is kept here.
                    /// </summary>
                    private pb::UnknownFieldSet _unknownFields;
                    /// <summary>
                    /// Bit value 1 marks badge_size present.
                    /// </summary>
                    private int _hasBits0;
                    /// <summary>
                    /// Static access to the shared parser.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<DoorSwipePanelSetBadgeSize> Parser { get { return _parser; } }

                    /// <summary>
                    /// Descriptor looked up by position among DoorSwipePanelOp's nested types.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 1 of DoorSwipePanelOp's nested types.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp.Descriptor.NestedTypes[1]; }
                    }

                    /// <summary>
                    /// Interface form of Descriptor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    pbr::MessageDescriptor pb::IMessage.Descriptor {
                      get { return Descriptor; }
                    }

                    /// <summary>
                    /// Runs the optional partial hook.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetBadgeSize() {
                      OnConstruction();
                    }

                    /// <summary>
                    /// Partial hook that does nothing without an implementation.
                    /// </summary>
                    partial void OnConstruction();

                    /// <summary>
                    /// Copy constructor behind Clone.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetBadgeSize(DoorSwipePanelSetBadgeSize other) : this() {
                      // The presence bit is copied with the value.
                      _hasBits0 = other._hasBits0;
                      // Independent float copy.
                      badgeSize_ = other.badgeSize_;
                      // Unknown fields are cloned.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    /// <summary>
                    /// Independent copy.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public DoorSwipePanelSetBadgeSize Clone() {
                      return new DoorSwipePanelSetBadgeSize(this);
                    }

                    /// <summary>Field number for the "badge_size" field.</summary>
                    public const int BadgeSizeFieldNumber = 1;
                    /// <summary>
                    /// Reported when unset, so an empty message reads as size 0.
                    /// </summary>
                    private readonly static float BadgeSizeDefaultValue = 0F;

                    /// <summary>
                    /// Raw stored float. It only counts while bit 1 is on.
                    /// </summary>
                    private float badgeSize_;
                    /// <summary>
                    /// Presence-aware badge size.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public float BadgeSize {
                      // Stored value if bit 1 is set, otherwise 0.
                      get { if ((_hasBits0 & 1) != 0) { return badgeSize_; } else { return BadgeSizeDefaultValue; } }
                      // Setting 0 still marks presence.
                      set {
                        // Marks presence before storing.
                        _hasBits0 |= 1;
                        badgeSize_ = value;
                      }
                    }
                    /// <summary>Gets whether the "badge_size" field is set</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool HasBadgeSize {
                      // True only while bit 1 is set.
                      get { return (_hasBits0 & 1) != 0; }
                    }
                    /// <summary>Clears the value of the "badge_size" field</summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void ClearBadgeSize() {
                      // Hides the value; the getter returns 0 afterwards.
                      _hasBits0 &= ~1;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override bool Equals(object other) {
                      return Equals(other as DoorSwipePanelSetBadgeSize);
                    }

                    /// <summary>
                    /// Typed equality over the size and the unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(DoorSwipePanelSetBadgeSize other) {
                      // Null is never equal.
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      // Identity shortcut.
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // Bitwise float comparison: 0 and -0 differ, identical NaNs match.
                      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BadgeSize, other.BadgeSize)) return false;
                      // Unknown fields must match too.
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Hash consistent with Equals.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      // The seed 1 is the hash of an empty message.
                      int hash = 1;
                      // Bitwise float hash, only when present.
                      if (HasBadgeSize) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BadgeSize);
                      if (_unknownFields != null) {
                        hash ^= _unknownFields.GetHashCode();
                      }
                      return hash;
                    }

                    /// <summary>
                    /// JSON diagnostic text.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override string ToString() {
                      return pb::JsonFormatter.ToDiagnosticString(this);
                    }

                    /// <summary>
                    /// Serializes through the raw-message path.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void WriteTo(pb::CodedOutputStream output) {
                      output.WriteRawMessage(this);
                    }

                    /// <summary>
                    /// Writes the size when present, then unknown fields.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                      // Unset writes nothing.
                      if (HasBadgeSize) {
                        // Tag 13 is field 1 as fixed32.
                        output.WriteRawTag(13);
                        // Four bytes for the float.
                        output.WriteFloat(BadgeSize);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    /// <summary>
                    /// Must match InternalWriteTo.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      // Zero when empty.
                      int size = 0;
                      if (HasBadgeSize) {
                        // 5 bytes whenever the field is present: 1 tag byte plus 4 value bytes.
                        size += 1 + 4;
                      }
                      // Adds the unknown field bytes.
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    /// <summary>
                    /// Merges the size from another message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(DoorSwipePanelSetBadgeSize other) {
                      // Null is a no-op.
                      if (other == null) {
                        return;
                      }
                      // Presence decides, so an explicit 0 overwrites this one's size.
                      if (other.HasBadgeSize) {
                        // The setter marks this message's presence.
                        BadgeSize = other.BadgeSize;
                      }
                      // Unknown fields are combined.
                      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                    }

                    /// <summary>
                    /// Parses from a stream into this instance.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(pb::CodedInputStream input) {
                      // Goes through ReadRawMessage.
                      input.ReadRawMessage(this);
                    }

                    /// <summary>
                    /// Field loop for the badge-size message.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                      // Holds field number × 8 + wire type.
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                      // Stops parsing at an end-group tag.
                      if ((tag & 7) == 4) {
                        // Abort on any end group tag.
                        return;
                      }
                      switch(tag) {
                          default:
                            // Unknown tags are kept.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // Tag 13 is field 1, the fixed32 badge size.
                          case 13: {
                            // Reads the float, and a later duplicate wins.
                            BadgeSize = input.ReadFloat();
                            break;
                          }
                        }
                      }
                    }

                  }

                }

              }
  
  }

          
            /// <summary>
            /// Unrecognized wire data for ChildPanelOp is kept here for re-serialization.
            /// </summary>
            private pb::UnknownFieldSet _unknownFields;

            /// <summary>
            /// Partial hook for ChildPanelOp; it does nothing unless an implementation exists.
            /// </summary>
            partial void OnConstruction();

            /// <summary>
            /// Holds the child_panel_uuid bytes as a ByteString, which cannot be changed after it
            /// is created.
            /// </summary>
            private pb::ByteString childPanelUuid_;
            /// <summary>
            /// Backing field for the empty-panel operation, one of the per-panel-kind operations
            /// this message holds.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.EmptyPanelOp emptyPanelOp_;
            /// <summary>
            /// Backing field for the web-panel operation, whose nested setters are defined above.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp webPanelOp_;
            /// <summary>
            /// Backing field for the MapPanelOp operation.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp mapPanelOp_;
            /// <summary>
            /// Backing field for the image-panel operation with its eight optional sub-messages.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp imagePanelOp_;
            /// <summary>
            /// Backing field for the Ttx panel operation.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp ttxPanelOp_;
            /// <summary>
            /// Backing field for the armed-panel operation, which carries only unknown fields.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ArmedPanelOp armedPanelOp_;
            /// <summary>
            /// Backing field for the door-swipe panel operation.
            /// </summary>
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp doorswipePanelOp_;
  
  }

        }

      
        /// <summary>
        /// Unrecognized wire data for SavedViewOp is kept here.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// Partial hook for SavedViewOp; it does nothing unless an implementation exists.
        /// </summary>
        partial void OnConstruction();

        /// <summary>
        /// Holds the editing_user_id bytes as an immutable ByteString.
        /// </summary>
        private pb::ByteString editingUserId_;

        /// <summary>
        /// Holds the editing user name string.
        /// </summary>
        private string editingUserName_;
        /// <summary>
        /// Backing field for the SavedViewSetName operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetName setName_;
        /// <summary>
        /// Backing field for the SavedViewSetMaximized operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetMaximized setMaximized_;
        /// <summary>
        /// Backing field for the SavedViewSetLayout operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLayout setLayout_;
        /// <summary>
        /// Backing field for the SavedViewSetChildPanel operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetChildPanel setChildPanel_;
        /// <summary>
        /// Backing field for the SavedViewSwapChildPanels operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSwapChildPanels swapChildPanels_;
        /// <summary>
        /// Backing field for the TransportOp operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp transportOp_;
        /// <summary>
        /// Backing field for the ChildPanelOp operation, the container of the per-panel messages
        /// above.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp childPanelOp_;
        /// <summary>
        /// Backing field for the ArmedPanelMapOp operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp armedPanelMapOp_;
        /// <summary>
        /// Backing field for the SavedViewSetLogicalId operation.
        /// </summary>
        private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLogicalId setLogicalId_;
  
  }

    }

  
    /// <summary>
    /// Unrecognized wire data for StateChange is kept here.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for StateChange's scalar fields, following the same bit-per-field scheme as
    /// the nested messages.
    /// </summary>
    private int _hasBits0;

    /// <summary>
    /// Partial hook for StateChange; it does nothing unless an implementation exists.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Backing field for the saved view's Gid.
    /// </summary>
    private global::Pb.CmnSys.Gid savedViewGid_;

    /// <summary>
    /// Backing field for the StateChangeType enum value.
    /// </summary>
    private global::Pb.CmnSys.SavedViews.StateChange.StateChangeType type_;

    /// <summary>
    /// Holds the state_change_id bytes as an immutable ByteString.
    /// </summary>
    private pb::ByteString stateChangeId_;
    /// <summary>
    /// Backing field for the CompleteUpdate payload.
    /// </summary>
    private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.CompleteUpdate completeUpdate_;
    /// <summary>
    /// Backing field for the SavedViewOp payload, which leads down to the panel operations in this
    /// code.
    /// </summary>
    private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp savedViewOp_;
  
  }
}

#endregion Designer generated code
