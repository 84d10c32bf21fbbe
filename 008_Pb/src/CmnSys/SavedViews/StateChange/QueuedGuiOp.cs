/*
 * A protobuf message that pairs a GuiOperation (field 1) with a ClientInfo (field 2), each an
 * optional nested message. Values go in through the property setters, MergeFrom or the static
 * Parser. They come out through WriteTo, whose byte count CalculateSize predicts. Fields the
 * parser does not recognise are kept in _unknownFields and written back out, so they survive a
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SavedViews.StateChange {

  #region Messages
  /// <summary>
  /// GuiOperation with client info
  /// </summary>
  public sealed class QueuedGuiOp : pb::IMessage<QueuedGuiOp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory gives each parse a fresh empty instance, which InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<QueuedGuiOp> _parser = new pb::MessageParser<QueuedGuiOp>(() => new QueuedGuiOp());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<QueuedGuiOp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message type in the file's reflection descriptor, so it must
      // follow the order in which messages are declared there.
      get { return global::Pb.CmnSys.SavedViews.StateChange.CmnSysSavedViewsStateChangeReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public QueuedGuiOp() {
    }

    /// <summary>
    /// Makes a deep copy: both sub-messages and the unknown fields are cloned, so changing the copy
    /// never changes the source. A null sub-message stays null.
    /// </summary>
    public QueuedGuiOp(QueuedGuiOp other) : this() {
      guiOperation_ = other.guiOperation_ != null ? other.guiOperation_.Clone() : null;
      clientInfo_ = other.clientInfo_ != null ? other.clientInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public QueuedGuiOp Clone() {
      return new QueuedGuiOp(this);
    }

    /// <summary>Field number for the "GuiOperation" field.</summary>
    public const int GuiOperationFieldNumber = 1;
    private global::Pb.CmnSys.SavedViews.StateChange.GuiOperation guiOperation_;
    public global::Pb.CmnSys.SavedViews.StateChange.GuiOperation GuiOperation {
      get { return guiOperation_; }
      set {
        guiOperation_ = value;
      }
    }

    /// <summary>Field number for the "ClientInfo" field.</summary>
    public const int ClientInfoFieldNumber = 2;
    private global::Pb.CmnSys.Login.ClientInfo clientInfo_;
    public global::Pb.CmnSys.Login.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        clientInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as QueuedGuiOp);
    }

    /// <summary>
    /// Compares both sub-messages by value through their own Equals, where two nulls count as
    /// equal, and then compares the unknown fields.
    /// </summary>
    public bool Equals(QueuedGuiOp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(GuiOperation, other.GuiOperation)) return false;
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only the fields that are set, so an unset field adds
      // nothing to it.
      if (guiOperation_ != null) hash ^= GuiOperation.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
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

    /// <summary>
    /// Each set field is written as a tag and then a length-delimited message. Tag 10 is field 1
    /// shifted left three bits plus wire type 2, and 18 is field 2 the same way. Null fields are
    /// skipped, so an unset field never appears on the wire.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (guiOperation_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(GuiOperation);
      }
      if (clientInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ClientInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte, because field numbers below 16 fit in one byte, plus
    /// the length-prefixed size. This must match what InternalWriteTo writes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (guiOperation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuiOperation);
      }
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces: a set sub-message in other is merged into ours, and ours is
    /// created empty first if it is missing. A null other changes nothing.
    /// </summary>
    public void MergeFrom(QueuedGuiOp other) {
      if (other == null) {
        return;
      }
      if (other.guiOperation_ != null) {
        if (guiOperation_ == null) {
          GuiOperation = new global::Pb.CmnSys.SavedViews.StateChange.GuiOperation();
        }
        GuiOperation.MergeFrom(other.GuiOperation);
      }
      if (other.clientInfo_ != null) {
        if (clientInfo_ == null) {
          ClientInfo = new global::Pb.CmnSys.Login.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. If a field's tag appears twice, the
    /// second message is merged into the first, not swapped in for it.
    /// </summary>
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag is stored with its value in the unknown set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (guiOperation_ == null) {
              GuiOperation = new global::Pb.CmnSys.SavedViews.StateChange.GuiOperation();
            }
            input.ReadMessage(GuiOperation);
            break;
          }
          case 18: {
            if (clientInfo_ == null) {
              ClientInfo = new global::Pb.CmnSys.Login.ClientInfo();
            }
            input.ReadMessage(ClientInfo);
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
