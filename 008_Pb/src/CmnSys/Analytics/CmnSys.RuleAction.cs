using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace Pb.CmnSys.Analytics
{
  public sealed class Label : IMessage<Label>, IMessage, IEquatable<Label>, IDeepCloneable<Label>, IBufferMessage
  {
    private static readonly MessageParser<Label> _parser = new MessageParser<Label>(() => new Label());
    private UnknownFieldSet _unknownFields;
    private int _hasBits0;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageParser<Label> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor
    {
      get { return CmnSysAnalyticsReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor
    {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Label()
    {
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Label(Label other) : this()
    {
      _hasBits0 = other._hasBits0;
      model_ = other.model_;
      category_ = other.category_;
      val_ = other.val_;
      confidence_ = other.confidence_;
      _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public Label Clone()
    {
      return new Label(this);
    }

    public const int ModelFieldNumber = 1;
    private static readonly string ModelDefaultValue = "";
    private string model_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Model
    {
      get { return model_ ?? ModelDefaultValue; }
      set { model_ = ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasModel
    {
      get { return model_ != null; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearModel()
    {
      model_ = null;
    }

    public const int CategoryFieldNumber = 2;
    private static readonly string CategoryDefaultValue = "";
    private string category_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Category
    {
      get { return category_ ?? CategoryDefaultValue; }
      set { category_ = ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasCategory
    {
      get { return category_ != null; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearCategory()
    {
      category_ = null;
    }

    public const int ValFieldNumber = 3;
    private static readonly string ValDefaultValue = "";
    private string val_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public string Val
    {
      get { return val_ ?? ValDefaultValue; }
      set { val_ = ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasVal
    {
      get { return val_ != null; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearVal()
    {
      val_ = null;
    }

    public const int ConfidenceFieldNumber = 4;
    private static readonly float ConfidenceDefaultValue = 0F;
    private float confidence_;

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public float Confidence
    {
      get
      {
        if ((_hasBits0 & 1) != 0) { return confidence_; }
        else { return ConfidenceDefaultValue; }
      }
      set
      {
        _hasBits0 |= 1;
        confidence_ = value;
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool HasConfidence
    {
      get { return (_hasBits0 & 1) != 0; }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void ClearConfidence()
    {
      _hasBits0 &= ~1;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
      return Equals(other as Label);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public bool Equals(Label other)
    {
      if (ReferenceEquals(other, null))
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      if (Model != other.Model) return false;
      if (Category != other.Category) return false;
      if (Val != other.Val) return false;
      if (!ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Confidence, other.Confidence)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
      int hash = 1;
      if (HasModel) hash ^= Model.GetHashCode();
      if (HasCategory) hash ^= Category.GetHashCode();
      if (HasVal) hash ^= Val.GetHashCode();
      if (HasConfidence) hash ^= ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Confidence);
      if (_unknownFields != null)
      {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public override string ToString()
    {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output)
    {
      output.WriteRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
      if (HasModel)
      {
        output.WriteRawTag(10);
        output.WriteString(Model);
      }
      if (HasCategory)
      {
        output.WriteRawTag(18);
        output.WriteString(Category);
      }
      if (HasVal)
      {
        output.WriteRawTag(26);
        output.WriteString(Val);
      }
      if (HasConfidence)
      {
        output.WriteRawTag(37);
        output.WriteFloat(Confidence);
      }
      if (_unknownFields != null)
      {
        _unknownFields.WriteTo(ref output);
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
      int size = 0;
      if (HasModel)
      {
        size += 1 + CodedOutputStream.ComputeStringSize(Model);
      }
      if (HasCategory)
      {
        size += 1 + CodedOutputStream.ComputeStringSize(Category);
      }
      if (HasVal)
      {
        size += 1 + CodedOutputStream.ComputeStringSize(Val);
      }
      if (HasConfidence)
      {
        size += 1 + 4;
      }
      if (_unknownFields != null)
      {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(Label other)
    {
      if (other == null)
      {
        return;
      }
      if (other.HasModel)
      {
        Model = other.Model;
      }
      if (other.HasCategory)
      {
        Category = other.Category;
      }
      if (other.HasVal)
      {
        Val = other.Val;
      }
      if (other.HasConfidence)
      {
        Confidence = other.Confidence;
      }
      _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input)
    {
      input.ReadRawMessage(this);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch (tag)
        {
          default:
            _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10:
          {
            Model = input.ReadString();
            break;
          }
          case 18:
          {
            Category = input.ReadString();
            break;
          }
          case 26:
          {
            Val = input.ReadString();
            break;
          }
          case 37:
          {
            Confidence = input.ReadFloat();
            break;
          }
        }
      }
    }
  }
}
