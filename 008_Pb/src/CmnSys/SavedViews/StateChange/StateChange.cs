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
                  get { return imagepSetStreamMode_; }
                  set {
                    // No null check is made. Assigning null clears the change, and it is then
                    // skipped by writing, sizing, hashing and merging.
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
                  get { return imagepSetGamma_; }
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
                  get { return imagepSetBlack_; }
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
                  get { return imagepSetWhite_; }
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
                  get { return imagepSetRoi_; }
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
                  get { return imagepSetMicLevel_; }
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
                  get { return imagepSetAutoContrast_; }
                  set {
                    imagepSetAutoContrast_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  // The as cast yields null for any other type, so comparing against a different
                  // message type returns false rather than throwing.
                  return Equals(other as ImagePanelOp);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(ImagePanelOp other) {
                  // A null argument is never equal to an existing instance.
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  // This is a shortcut only. Comparing field by field would give the same answer
                  // for the same instance.
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  // object.Equals treats two nulls as equal and one null as unequal before calling
                  // the sub-message's own Equals. An unset change and a set-but-empty change
                  // therefore differ.
                  if (!object.Equals(ImagepSetDevice, other.ImagepSetDevice)) return false;
                  if (!object.Equals(ImagepSetStreamMode, other.ImagepSetStreamMode)) return false;
                  if (!object.Equals(ImagepSetGamma, other.ImagepSetGamma)) return false;
                  if (!object.Equals(ImagepSetBlack, other.ImagepSetBlack)) return false;
                  if (!object.Equals(ImagepSetWhite, other.ImagepSetWhite)) return false;
                  if (!object.Equals(ImagepSetRoi, other.ImagepSetRoi)) return false;
                  if (!object.Equals(ImagepSetMicLevel, other.ImagepSetMicLevel)) return false;
                  if (!object.Equals(ImagepSetAutoContrast, other.ImagepSetAutoContrast)) return false;
                  // Unknown fields take part in equality. Two messages with identical known fields
                  // but different unrecognised data compare unequal.
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  // The hash starts at 1 and XORs in only the fields that are set, so an empty
                  // message hashes to 1. Messages that are equal under Equals always produce the
                  // same value, because both methods look at the same fields and unknown fields.
                  int hash = 1;
                  if (imagepSetDevice_ != null) hash ^= ImagepSetDevice.GetHashCode();
                  if (imagepSetStreamMode_ != null) hash ^= ImagepSetStreamMode.GetHashCode();
                  if (imagepSetGamma_ != null) hash ^= ImagepSetGamma.GetHashCode();
                  if (imagepSetBlack_ != null) hash ^= ImagepSetBlack.GetHashCode();
                  if (imagepSetWhite_ != null) hash ^= ImagepSetWhite.GetHashCode();
                  if (imagepSetRoi_ != null) hash ^= ImagepSetRoi.GetHashCode();
                  if (imagepSetMicLevel_ != null) hash ^= ImagepSetMicLevel.GetHashCode();
                  if (imagepSetAutoContrast_ != null) hash ^= ImagepSetAutoContrast.GetHashCode();
                  if (_unknownFields != null) {
                    hash ^= _unknownFields.GetHashCode();
                  }
                  return hash;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override string ToString() {
                  // The output is diagnostic JSON for logs and debugging, not a format meant for
                  // parsing back.
                  return pb::JsonFormatter.ToDiagnosticString(this);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void WriteTo(pb::CodedOutputStream output) {
                  // This routes through IBufferMessage.InternalWriteTo, which holds the per-field
                  // encoding.
                  output.WriteRawMessage(this);
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  // Fields are written in ascending field-number order, from 100 to 107, and only
                  // when non-null. Output for the same contents is therefore byte-for-byte
                  // repeatable. An empty message writes zero bytes.
                  if (imagepSetDevice_ != null) {
                    // Each tag is written as two raw varint bytes. Tag 802 is field 100 with wire
                    // type 2 (length-delimited): (100 << 3) | 2 = 802. The low seven bits are 34,
                    // which becomes 34 | 0x80 = 162, and 802 >> 7 = 6, giving bytes 162, 6. Fields
                    // 101 to 107 step the tag by 8 each, which adds 8 to the first byte: 170, 178,
                    // ... 218, with 6 as the second byte every time.
                    output.WriteRawTag(162, 6);
                    output.WriteMessage(ImagepSetDevice);
                  }
                  if (imagepSetStreamMode_ != null) {
                    output.WriteRawTag(170, 6);
                    output.WriteMessage(ImagepSetStreamMode);
                  }
                  if (imagepSetGamma_ != null) {
                    output.WriteRawTag(178, 6);
                    output.WriteMessage(ImagepSetGamma);
                  }
                  if (imagepSetBlack_ != null) {
                    output.WriteRawTag(186, 6);
                    output.WriteMessage(ImagepSetBlack);
                  }
                  if (imagepSetWhite_ != null) {
                    output.WriteRawTag(194, 6);
                    output.WriteMessage(ImagepSetWhite);
                  }
                  if (imagepSetRoi_ != null) {
                    output.WriteRawTag(202, 6);
                    output.WriteMessage(ImagepSetRoi);
                  }
                  if (imagepSetMicLevel_ != null) {
                    output.WriteRawTag(210, 6);
                    output.WriteMessage(ImagepSetMicLevel);
                  }
                  if (imagepSetAutoContrast_ != null) {
                    output.WriteRawTag(218, 6);
                    output.WriteMessage(ImagepSetAutoContrast);
                  }
                  // Unknown fields captured during parsing are written after the known ones, so
                  // data from a newer schema survives a read-write round trip.
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  // The sum must equal exactly what InternalWriteTo emits. An enclosing message
                  // writes this number as the length prefix, so any mismatch misframes every byte
                  // that follows. Skipped fields (null) and unknown fields must be treated the
                  // same way in both methods.
                  int size = 0;
                  // Every known field here costs two tag bytes (1 + 1) because field numbers 100
                  // to 107 need two varint bytes. ComputeMessageSize adds the length prefix to the
                  // sub-message body. For example, a 5-byte gamma body is 1 length byte + 5 = 6,
                  // plus 2 for the tag = 8.
                  if (imagepSetDevice_ != null) {
                    size += 1 + 1 + pb::CodedOutputStream.ComputeMessageSize(ImagepSetDevice);
                  }
                  if (imagepSetStreamMode_ != null) {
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
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(ImagePanelOp other) {
                  // Merging from null is a no-op rather than an error, so callers may pass an
                  // optional message straight through.
                  if (other == null) {
                    return;
                  }
                  // A set field in other is merged into the existing sub-message, not swapped in.
                  // Fields that other leaves unset keep their current values. The local instance
                  // is never the one from other, so later changes to other do not reach this
                  // message.
                  if (other.imagepSetDevice_ != null) {
                    // A fresh empty instance is created first so that MergeFrom always has a
                    // target. Merging into an empty instance amounts to copying other's
                    // sub-message.
                    if (imagepSetDevice_ == null) {
                      ImagepSetDevice = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetDevice();
                    }
                    ImagepSetDevice.MergeFrom(other.ImagepSetDevice);
                  }
                  if (other.imagepSetStreamMode_ != null) {
                    if (imagepSetStreamMode_ == null) {
                      ImagepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode();
                    }
                    ImagepSetStreamMode.MergeFrom(other.ImagepSetStreamMode);
                  }
                  if (other.imagepSetGamma_ != null) {
                    if (imagepSetGamma_ == null) {
                      ImagepSetGamma = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetGamma();
                    }
                    ImagepSetGamma.MergeFrom(other.ImagepSetGamma);
                  }
                  if (other.imagepSetBlack_ != null) {
                    if (imagepSetBlack_ == null) {
                      ImagepSetBlack = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetBlack();
                    }
                    ImagepSetBlack.MergeFrom(other.ImagepSetBlack);
                  }
                  if (other.imagepSetWhite_ != null) {
                    if (imagepSetWhite_ == null) {
                      ImagepSetWhite = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetWhite();
                    }
                    ImagepSetWhite.MergeFrom(other.ImagepSetWhite);
                  }
                  if (other.imagepSetRoi_ != null) {
                    if (imagepSetRoi_ == null) {
                      ImagepSetRoi = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetROI();
                    }
                    ImagepSetRoi.MergeFrom(other.ImagepSetRoi);
                  }
                  if (other.imagepSetMicLevel_ != null) {
                    if (imagepSetMicLevel_ == null) {
                      ImagepSetMicLevel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetMicLevel();
                    }
                    ImagepSetMicLevel.MergeFrom(other.ImagepSetMicLevel);
                  }
                  if (other.imagepSetAutoContrast_ != null) {
                    if (imagepSetAutoContrast_ == null) {
                      ImagepSetAutoContrast = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetAutoContrast();
                    }
                    ImagepSetAutoContrast.MergeFrom(other.ImagepSetAutoContrast);
                  }
                  // Unknown fields from both sides are combined instead of replaced, so neither
                  // message's unrecognised data is lost.
                  _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(pb::CodedInputStream input) {
                  // Parsed fields are merged into the current contents; existing values are not
                  // cleared first. Parse into a new instance to get only what the input holds.
                  input.ReadRawMessage(this);
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
                  uint tag;
                  // ReadTag returns 0 once the bytes of this message are used up, which ends the
                  // loop. A message read as a nested field is bounded by its own length prefix, so
                  // the loop never reads past it.
                  while ((tag = input.ReadTag()) != 0) {
                    switch(tag) {
                      default:
                        // Any tag not listed is kept rather than dropped or rejected. Input from a
                        // sender with more fields still parses, and the extra fields are written
                        // back out.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                      // 802 is the decoded form of the two bytes written as 162, 6: field 100,
                      // length-delimited. Cases 810 to 858 are fields 101 to 107, each tag 8
                      // higher. Changing a field number in the schema must change the case value,
                      // the raw tag bytes and the size term together.
                      case 802: {
                        // If the same field appears more than once in the input, the second
                        // occurrence merges into the first instead of replacing it. This gives the
                        // same result as MergeFrom on two separately parsed messages.
                        if (imagepSetDevice_ == null) {
                          ImagepSetDevice = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetDevice();
                        }
                        input.ReadMessage(ImagepSetDevice);
                        break;
                      }
                      case 810: {
                        if (imagepSetStreamMode_ == null) {
                          ImagepSetStreamMode = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode();
                        }
                        input.ReadMessage(ImagepSetStreamMode);
                        break;
                      }
                      case 818: {
                        if (imagepSetGamma_ == null) {
                          ImagepSetGamma = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetGamma();
                        }
                        input.ReadMessage(ImagepSetGamma);
                        break;
                      }
                      case 826: {
                        if (imagepSetBlack_ == null) {
                          ImagepSetBlack = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetBlack();
                        }
                        input.ReadMessage(ImagepSetBlack);
                        break;
                      }
                      case 834: {
                        if (imagepSetWhite_ == null) {
                          ImagepSetWhite = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetWhite();
                        }
                        input.ReadMessage(ImagepSetWhite);
                        break;
                      }
                      case 842: {
                        if (imagepSetRoi_ == null) {
                          ImagepSetRoi = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetROI();
                        }
                        input.ReadMessage(ImagepSetRoi);
                        break;
                      }
                      case 850: {
                        if (imagepSetMicLevel_ == null) {
                          ImagepSetMicLevel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetMicLevel();
                        }
                        input.ReadMessage(ImagepSetMicLevel);
                        break;
                      }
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
                /// The factory gives the shared parser a new empty instance for every parse, so
                /// parsed messages never share state.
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
                    private static readonly pb::MessageParser<ImagePanelSetDevice> _parser = new pb::MessageParser<ImagePanelSetDevice>(() => new ImagePanelSetDevice());
                    private pb::UnknownFieldSet _unknownFields;

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pb::MessageParser<ImagePanelSetDevice> Parser { get { return _parser; } }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public static pbr::MessageDescriptor Descriptor {
                      // Index 0 ties this class to the first nested message declared inside
                      // ImagePanelOp in the schema. Reordering those nested declarations changes
                      // which descriptor this returns.
                      get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Descriptor.NestedTypes[0]; }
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
                    public ImagePanelSetDevice() {
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetDevice(ImagePanelSetDevice other) : this() {
                      // Null stays null. Otherwise the copy holds the result of Clone instead of a
                      // reference to other's Gid, so setting DeviceGid on one message does not
                      // change the other.
                      deviceGid_ = other.deviceGid_ != null ? other.deviceGid_.Clone() : null;
                      // Unknown fields are copied too, so a copy serializes to the same bytes as
                      // its source.
                      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public ImagePanelSetDevice Clone() {
                      return new ImagePanelSetDevice(this);
                    }

                    /// <summary>
                    /// Field numbers count within each message, so 1 here does not clash with field
                    /// 100, which carries this message inside ImagePanelOp.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public const int DeviceGidFieldNumber = 1;
                    private Gid deviceGid_;
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public Gid DeviceGid {
                      get { return deviceGid_; }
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

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public bool Equals(ImagePanelSetDevice other) {
                      if (ReferenceEquals(other, null)) {
                        return false;
                      }
                      if (ReferenceEquals(other, this)) {
                        return true;
                      }
                      // A missing Gid equals only another missing Gid; unknown fields must also
                      // match.
                      if (!object.Equals(DeviceGid, other.DeviceGid)) return false;
                      return Equals(_unknownFields, other._unknownFields);
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public override int GetHashCode() {
                      int hash = 1;
                      // Leaving out a null Gid keeps an empty message's hash at 1, in step with
                      // Equals treating two nulls as equal.
                      if (deviceGid_ != null) hash ^= DeviceGid.GetHashCode();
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
                      if (deviceGid_ != null) {
                        // Tag 10 is field 1 with wire type 2: (1 << 3) | 2 = 10. Numbers below 16
                        // fit in one tag byte.
                        output.WriteRawTag(10);
                        output.WriteMessage(DeviceGid);
                      }
                      if (_unknownFields != null) {
                        _unknownFields.WriteTo(ref output);
                      }
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public int CalculateSize() {
                      int size = 0;
                      if (deviceGid_ != null) {
                        // The single 1 is the one-byte tag 10. ComputeMessageSize covers the Gid's
                        // length prefix and body.
                        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceGid);
                      }
                      if (_unknownFields != null) {
                        size += _unknownFields.CalculateSize();
                      }
                      return size;
                    }

                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public void MergeFrom(ImagePanelSetDevice other) {
                      if (other == null) {
                        return;
                      }
                      // As in ImagePanelOp, a set Gid in other is merged into the local Gid,
                      // creating it if absent, rather than replacing it.
                      if (other.deviceGid_ != null) {
                        if (deviceGid_ == null) {
                          DeviceGid = new Gid();
                        }
                        DeviceGid.MergeFrom(other.DeviceGid);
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
                      uint tag;
                      while ((tag = input.ReadTag()) != 0) {
                        switch(tag) {
                          default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                            break;
                          // 10 matches the raw tag written for DeviceGid. A repeated occurrence
                          // merges into the Gid already read.
                          case 10: {
                            if (deviceGid_ == null) {
                              DeviceGid = new Gid();
                            }
                            input.ReadMessage(DeviceGid);
                            break;
                          }
                        }
                      }
                    }

                  }

                  public sealed partial class ImagePanelSetStreamMode : pb::IMessage<ImagePanelSetStreamMode>
                      , pb::IBufferMessage
                  {
                    private pb::UnknownFieldSet _unknownFields;

                    /// <summary>
                    /// Field number 1 is scoped to ImagePanelSetStreamMode; ImagePanelOp carries
                    /// this whole message as field 101.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
                    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                    public const int StreamModeFieldNumber = 1;
                    /// <summary>
                    /// The enum value is stored inside this message, which ImagePanelOp refers to
                    /// through ImagepSetStreamMode.
                    /// </summary>
                    private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp.Types.ImagePanelSetStreamMode.Types.StreamMode streamMode_;

                    private int _hasBits0;
                  }

                }

              }

            }

          }

        }

      }

    }

  }
}

#endregion Designer generated code
