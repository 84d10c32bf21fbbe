/*
 * Defines two Protocol Buffers message classes: LineItemName holds one optional string, and
 * LineItem holds an optional LineItemType enum plus up to five sub-messages, one of which is a
 * LineItemName. Each class tracks whether a field is present. Strings and sub-messages count as
 * present when their backing field is non-null, and the enum uses a bit in _hasBits0. Writing goes
 * from WriteTo through WriteRawMessage into InternalWriteTo. Parsing goes from
 * MergeFrom(CodedInputStream) through ReadRawMessage into InternalMergeFrom. CalculateSize must
 * count exactly the bytes InternalWriteTo emits, and tags that are not recognized are kept in
 * _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {

#region Messages
/// <summary>
/// Message with a single optional string at field number 1. Presence is tracked only by whether
/// itemVal_ is null, so no has-bits field is needed.
/// </summary>
public sealed class LineItemName : pb::IMessage<LineItemName>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory supplies an empty instance that parsing then fills.
  /// </summary>
  private static readonly pb::MessageParser<LineItemName> _parser = new pb::MessageParser<LineItemName>(() => new LineItemName());
  /// <summary>
  /// Holds fields read with tags this class does not recognize, so a parse-then-write round trip
  /// keeps them. It stays null until the first unknown field is merged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LineItemName> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 is this message's position in the file descriptor's message list. It must match
    // that position, or reflection would describe a different type.
    get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItemName() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItemName(LineItemName other) : this() {
    // Strings are immutable, so sharing the reference gives an independent copy. Copying a null
    // keeps the field unset.
    itemVal_ = other.itemVal_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItemName Clone() {
    return new LineItemName(this);
  }

  /// <summary>Field number for the "itemVal" field.</summary>
  public const int ItemValFieldNumber = 1;
  private static readonly string ItemValDefaultValue = "";

  private string itemVal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ItemVal {
    // An unset field reads as the empty string, so only HasItemVal tells "unset" apart from "set
    // to empty".
    get { return itemVal_ ?? ItemValDefaultValue; }
    set {
      // CheckNotNull throws on null, so ClearItemVal is the only way to unset the field.
      itemVal_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "itemVal" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasItemVal {
    get { return itemVal_ != null; }
  }
  /// <summary>Clears the value of the "itemVal" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearItemVal() {
    itemVal_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LineItemName);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LineItemName other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ItemVal != other.ItemVal) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1, and each present field is XORed in.
    if (HasItemVal) hash ^= ItemVal.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Only a set field is written, so an explicit empty string still goes on the wire.
    if (HasItemVal) {
      // Tag 10 is (1 << 3) | 2, which is field 1 with the length-delimited wire type.
      output.WriteRawTag(10);
      output.WriteString(ItemVal);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasItemVal) {
      // One byte for tag 10, plus the length prefix and UTF-8 bytes counted by ComputeStringSize.
      // This must agree with InternalWriteTo, because the size is used ahead of writing.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemVal);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LineItemName other) {
    // Merging from null changes nothing.
    if (other == null) {
      return;
    }
    // Only a field that is set in other overwrites this one. An unset field in other leaves the
    // current value in place.
    if (other.HasItemVal) {
      ItemVal = other.ItemVal;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of this message's data, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    if (tag == 10) {
      // If field 1 appears more than once, each read overwrites the previous one, so the last
      // occurrence wins.
      ItemVal = input.ReadString();
        continue;
      }
      // Any other tag, including field 1 with a different wire type, is kept as an unknown field
      // rather than dropped.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
    }
  }

}

/// <summary>
/// Message with an optional enum at field 15 and five optional sub-messages at fields 100 to 104.
/// Sub-message presence is simply a non-null reference.
/// </summary>
public sealed class LineItem : pb::IMessage<LineItem>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<LineItem> _parser = new pb::MessageParser<LineItem>(() => new LineItem());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 marks LineItemType as set. An enum is a value type and cannot be null, so it needs this
  /// explicit flag.
  /// </summary>
  private int _hasBits0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<LineItem> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItem() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItem(LineItem other) : this() {
    // Copies the presence bit together with the value, so an unset enum stays unset in the copy.
    _hasBits0 = other._hasBits0;
    lineItemType_ = other.lineItemType_;
    // Sub-messages are cloned instead of shared, so changes to the copy never reach the original.
    lineItemWord_ = other.lineItemWord_ != null ? other.lineItemWord_.Clone() : null;
    lineItemPrice_ = other.lineItemPrice_ != null ? other.lineItemPrice_.Clone() : null;
    lineItemDate_ = other.lineItemDate_ != null ? other.lineItemDate_.Clone() : null;
    lineItemTime_ = other.lineItemTime_ != null ? other.lineItemTime_.Clone() : null;
    lineItemName_ = other.lineItemName_ != null ? other.lineItemName_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public LineItem Clone() {
    return new LineItem(this);
  }

  /// <summary>Field number for the "LineItemType" field.</summary>
  public const int LineItemTypeFieldNumber = 15;
  private static readonly global::Pb.CmnSys.TextTransact.LineItemType LineItemTypeDefaultValue = global::Pb.CmnSys.TextTransact.LineItemType.LineItemUnknown;

  private global::Pb.CmnSys.TextTransact.LineItemType lineItemType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemType LineItemType {
    // When bit 1 is clear, the getter returns LineItemUnknown even if lineItemType_ still holds an
    // earlier value.
    get { if ((_hasBits0 & 1) != 0) { return lineItemType_; } else { return LineItemTypeDefaultValue; } }
    set {
      _hasBits0 |= 1;
      lineItemType_ = value;
    }
  }
  /// <summary>Gets whether the "LineItemType" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLineItemType {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "LineItemType" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLineItemType() {
    // Clearing drops only the bit. The old value stays in lineItemType_, but the getter and the
    // writer both ignore it.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "LineItemWord" field.</summary>
  public const int LineItemWordFieldNumber = 100;
  private global::Pb.CmnSys.TextTransact.LineItemWord lineItemWord_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemWord LineItemWord {
    get { return lineItemWord_; }
    // Unlike the string setter, this accepts null, and null makes the field count as unset
    // everywhere else.
    set {
      lineItemWord_ = value;
    }
  }

  /// <summary>Field number for the "LineItemPrice" field.</summary>
  public const int LineItemPriceFieldNumber = 101;
  private global::Pb.CmnSys.TextTransact.LineItemPrice lineItemPrice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemPrice LineItemPrice {
    get { return lineItemPrice_; }
    set {
      lineItemPrice_ = value;
    }
  }

  /// <summary>Field number for the "LineItemDate" field.</summary>
  public const int LineItemDateFieldNumber = 102;
  private global::Pb.CmnSys.TextTransact.LineItemDate lineItemDate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemDate LineItemDate {
    get { return lineItemDate_; }
    set {
      lineItemDate_ = value;
    }
  }

  /// <summary>Field number for the "LineItemTime" field.</summary>
  public const int LineItemTimeFieldNumber = 103;
  private global::Pb.CmnSys.TextTransact.LineItemTime lineItemTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemTime LineItemTime {
    get { return lineItemTime_; }
    set {
      lineItemTime_ = value;
    }
  }

  /// <summary>Field number for the "LineItemName" field.</summary>
  public const int LineItemNameFieldNumber = 104;
  private global::Pb.CmnSys.TextTransact.LineItemName lineItemName_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pb.CmnSys.TextTransact.LineItemName LineItemName {
    get { return lineItemName_; }
    set {
      lineItemName_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as LineItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(LineItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LineItemType != other.LineItemType) return false;
    // object.Equals returns false when exactly one side is null, and otherwise defers to the
    // sub-message's own Equals, so the comparison is deep.
    if (!object.Equals(LineItemWord, other.LineItemWord)) return false;
    if (!object.Equals(LineItemPrice, other.LineItemPrice)) return false;
    if (!object.Equals(LineItemDate, other.LineItemDate)) return false;
    if (!object.Equals(LineItemTime, other.LineItemTime)) return false;
    if (!object.Equals(LineItemName, other.LineItemName)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (HasLineItemType) hash ^= LineItemType.GetHashCode();
    if (lineItemWord_ != null) hash ^= LineItemWord.GetHashCode();
    if (lineItemPrice_ != null) hash ^= LineItemPrice.GetHashCode();
    if (lineItemDate_ != null) hash ^= LineItemDate.GetHashCode();
    if (lineItemTime_ != null) hash ^= LineItemTime.GetHashCode();
    if (lineItemName_ != null) hash ^= LineItemName.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasLineItemType) {
      // Tag 120 is (15 << 3) | 0, field 15 as a varint. It is under 128, so it takes one byte.
      output.WriteRawTag(120);
      // The enum is written as its integer value, including values not named in LineItemType.
      output.WriteEnum((int) LineItemType);
    }
    if (lineItemWord_ != null) {
      // Field 100 length-delimited gives tag (100 << 3) | 2 = 802. As a varint that is two bytes:
      // 802 & 127 = 34 plus the continuation bit makes 162, and 802 >> 7 = 6. The later pairs 170,
      // 178, 186 and 194 encode 810, 818, 826 and 834 for fields 101 to 104 the same way.
      output.WriteRawTag(162, 6);
      output.WriteMessage(LineItemWord);
    }
    if (lineItemPrice_ != null) {
      output.WriteRawTag(170, 6);
      output.WriteMessage(LineItemPrice);
    }
    if (lineItemDate_ != null) {
      output.WriteRawTag(178, 6);
      output.WriteMessage(LineItemDate);
    }
    if (lineItemTime_ != null) {
      output.WriteRawTag(186, 6);
      output.WriteMessage(LineItemTime);
    }
    if (lineItemName_ != null) {
      output.WriteRawTag(194, 6);
      output.WriteMessage(LineItemName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasLineItemType) {
      // One tag byte plus the varint size of the enum's integer value.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LineItemType);
    }
    if (lineItemWord_ != null) {
      // Two bytes for the two-byte tag. ComputeMessageSize includes the sub-message's length
      // prefix and body.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LineItemWord);
    }
    if (lineItemPrice_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LineItemPrice);
    }
    if (lineItemDate_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LineItemDate);
    }
    if (lineItemTime_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LineItemTime);
    }
    if (lineItemName_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(LineItemName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(LineItem other) {
    if (other == null) {
      return;
    }
    if (other.HasLineItemType) {
      LineItemType = other.LineItemType;
    }
    // The merge recurses into the existing sub-message instead of replacing it. Fields that
    // other's sub-message leaves unset therefore keep this side's values, and an empty instance is
    // created first if this side has none.
    if (other.lineItemWord_ != null) {
      if (lineItemWord_ == null) {
        LineItemWord = new global::Pb.CmnSys.TextTransact.LineItemWord();
      }
      LineItemWord.MergeFrom(other.LineItemWord);
    }
    if (other.lineItemPrice_ != null) {
      if (lineItemPrice_ == null) {
        LineItemPrice = new global::Pb.CmnSys.TextTransact.LineItemPrice();
      }
      LineItemPrice.MergeFrom(other.LineItemPrice);
    }
    if (other.lineItemDate_ != null) {
      if (lineItemDate_ == null) {
        LineItemDate = new global::Pb.CmnSys.TextTransact.LineItemDate();
      }
      LineItemDate.MergeFrom(other.LineItemDate);
    }
    if (other.lineItemTime_ != null) {
      if (lineItemTime_ == null) {
        LineItemTime = new global::Pb.CmnSys.TextTransact.LineItemTime();
      }
      LineItemTime.MergeFrom(other.LineItemTime);
    }
    if (other.lineItemName_ != null) {
      if (lineItemName_ == null) {
        LineItemName = new global::Pb.CmnSys.TextTransact.LineItemName();
      }
      LineItemName.MergeFrom(other.LineItemName);
    }
    // Unknown fields from both messages are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Tags not listed below, or listed fields arriving with a wire type other than the one
          // expected, are preserved as unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 120: {
          // Casting to the enum keeps any integer, so numbers outside the defined LineItemType
          // members are stored and written back unchanged.
          LineItemType = (global::Pb.CmnSys.TextTransact.LineItemType) input.ReadEnum();
          break;
        }
        case 802: {
          // A repeated occurrence of a sub-message field merges into the instance already present,
          // so the fields from each occurrence accumulate.
          if (lineItemWord_ == null) {
            LineItemWord = new global::Pb.CmnSys.TextTransact.LineItemWord();
          }
          // ReadMessage reads the length prefix and parses only that many bytes into the
          // sub-message before returning to this loop.
          input.ReadMessage(LineItemWord);
          break;
        }
        case 810: {
          if (lineItemPrice_ == null) {
            LineItemPrice = new global::Pb.CmnSys.TextTransact.LineItemPrice();
          }
          input.ReadMessage(LineItemPrice);
          break;
        }
        case 818: {
          if (lineItemDate_ == null) {
            LineItemDate = new global::Pb.CmnSys.TextTransact.LineItemDate();
          }
          input.ReadMessage(LineItemDate);
          break;
        }
        case 826: {
          if (lineItemTime_ == null) {
            LineItemTime = new global::Pb.CmnSys.TextTransact.LineItemTime();
          }
          input.ReadMessage(LineItemTime);
          break;
        }
        case 834: {
          if (lineItemName_ == null) {
            LineItemName = new global::Pb.CmnSys.TextTransact.LineItemName();
          }
          input.ReadMessage(LineItemName);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
