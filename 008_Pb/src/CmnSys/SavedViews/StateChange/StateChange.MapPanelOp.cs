using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.CmnSys.SavedViews.StateChange
{
    public sealed partial class StateChange : IMessage<StateChange>, IEquatable<StateChange>, IDeepCloneable<StateChange>, IBufferMessage
    {
        public static partial class Types
        {
            public sealed partial class SavedViewOp : IMessage<SavedViewOp>, IEquatable<SavedViewOp>, IDeepCloneable<SavedViewOp>, IBufferMessage
            {
                public static partial class Types
                {
                    public sealed partial class ChildPanelOp : IMessage<ChildPanelOp>, IEquatable<ChildPanelOp>, IDeepCloneable<ChildPanelOp>, IBufferMessage
                    {
                        public static partial class Types
                        {
                            public sealed partial class MapPanelOp : IMessage<MapPanelOp>, IEquatable<MapPanelOp>, IDeepCloneable<MapPanelOp>, IBufferMessage
                            {
                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public void MergeFrom(MapPanelOp other)
                                {
                                    if (other == null)
                                    {
                                        return;
                                    }
                                    if (other.mappNavigate_ != null)
                                    {
                                        if (mappNavigate_ == null)
                                        {
                                            MappNavigate = new Types.MapPanelNavigate();
                                        }
                                        MappNavigate.MergeFrom(other.MappNavigate);
                                    }
                                    if (other.mappSetRoi_ != null)
                                    {
                                        if (mappSetRoi_ == null)
                                        {
                                            MappSetRoi = new Types.MapPanelSetROI();
                                        }
                                        MappSetRoi.MergeFrom(other.MappSetRoi);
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
                                                    if (mappNavigate_ == null)
                                                    {
                                                        MappNavigate = new Types.MapPanelNavigate();
                                                    }
                                                    input.ReadMessage(MappNavigate);
                                                    break;
                                                }
                                            case 18:
                                                {
                                                    if (mappSetRoi_ == null)
                                                    {
                                                        MappSetRoi = new Types.MapPanelSetROI();
                                                    }
                                                    input.ReadMessage(MappSetRoi);
                                                    break;
                                                }
                                        }
                                    }
                                }

                                private static readonly MessageParser<MapPanelOp> _parser = new MessageParser<MapPanelOp>(() => new MapPanelOp());

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public static class Types
                                {
                                    public sealed partial class MapPanelNavigate : IMessage<MapPanelNavigate>, IEquatable<MapPanelNavigate>, IDeepCloneable<MapPanelNavigate>, IBufferMessage
                                    {
                                        private UnknownFieldSet _unknownFields;

                                        public const int MapIdFieldNumber = 1;
                                        private Gid mapId_;

                                        public const int NextMapIdsFieldNumber = 2;

                                        public const int PreviousMapIdsFieldNumber = 3;

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public static MessageParser<MapPanelNavigate> Parser
                                        {
                                            get { return _parser; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public static MessageDescriptor Descriptor
                                        {
                                            get { return MapPanelOp.Descriptor.NestedTypes[0]; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        MessageDescriptor IMessage.Descriptor
                                        {
                                            get { return Descriptor; }
                                        }

                                        private readonly RepeatedField<Gid> nextMapIds_ = new RepeatedField<Gid>();
                                        private readonly RepeatedField<Gid> previousMapIds_ = new RepeatedField<Gid>();

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelNavigate()
                                        {
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelNavigate(MapPanelNavigate other) : this()
                                        {
                                            mapId_ = other.mapId_ != null ? other.mapId_.Clone() : null;
                                            nextMapIds_ = other.nextMapIds_.Clone();
                                            previousMapIds_ = other.previousMapIds_.Clone();
                                            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelNavigate Clone()
                                        {
                                            return new MapPanelNavigate(this);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public Gid MapId
                                        {
                                            get { return mapId_; }
                                            set { mapId_ = value; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public RepeatedField<Gid> NextMapIds
                                        {
                                            get { return nextMapIds_; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public RepeatedField<Gid> PreviousMapIds
                                        {
                                            get { return previousMapIds_; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public override bool Equals(object other)
                                        {
                                            return Equals(other as MapPanelNavigate);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public bool Equals(MapPanelNavigate other)
                                        {
                                            if (ReferenceEquals(other, null))
                                            {
                                                return false;
                                            }
                                            if (ReferenceEquals(other, this))
                                            {
                                                return true;
                                            }
                                            if (!object.Equals(MapId, other.MapId)) return false;
                                            if (!nextMapIds_.Equals(other.nextMapIds_)) return false;
                                            if (!previousMapIds_.Equals(other.previousMapIds_)) return false;
                                            return Equals(_unknownFields, other._unknownFields);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public override int GetHashCode()
                                        {
                                            int hash = 1;
                                            if (mapId_ != null) hash ^= MapId.GetHashCode();
                                            hash ^= nextMapIds_.GetHashCode();
                                            hash ^= previousMapIds_.GetHashCode();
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
                                            if (mapId_ != null)
                                            {
                                                output.WriteRawTag(10);
                                                output.WriteMessage(MapId);
                                            }
                                            nextMapIds_.WriteTo(ref output, _repeated_nextMapIds_codec);
                                            previousMapIds_.WriteTo(ref output, _repeated_previousMapIds_codec);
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
                                            if (mapId_ != null)
                                            {
                                                size += 1 + CodedOutputStream.ComputeMessageSize(MapId);
                                            }
                                            size += nextMapIds_.CalculateSize(_repeated_nextMapIds_codec);
                                            size += previousMapIds_.CalculateSize(_repeated_previousMapIds_codec);
                                            if (_unknownFields != null)
                                            {
                                                size += _unknownFields.CalculateSize();
                                            }
                                            return size;
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public void MergeFrom(MapPanelNavigate other)
                                        {
                                            if (other == null)
                                            {
                                                return;
                                            }
                                            if (other.mapId_ != null)
                                            {
                                                if (mapId_ == null)
                                                {
                                                    MapId = new Gid();
                                                }
                                                MapId.MergeFrom(other.MapId);
                                            }
                                            nextMapIds_.Add((IEnumerable<Gid>)other.nextMapIds_);
                                            previousMapIds_.Add((IEnumerable<Gid>)other.previousMapIds_);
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
                                                            if (mapId_ == null)
                                                            {
                                                                MapId = new Gid();
                                                            }
                                                            input.ReadMessage(MapId);
                                                            break;
                                                        }
                                                    case 18:
                                                        {
                                                            nextMapIds_.AddEntriesFrom(ref input, _repeated_nextMapIds_codec);
                                                            break;
                                                        }
                                                    case 26:
                                                        {
                                                            previousMapIds_.AddEntriesFrom(ref input, _repeated_previousMapIds_codec);
                                                            break;
                                                        }
                                                }
                                            }
                                        }

                                        private static readonly MessageParser<MapPanelNavigate> _parser = new MessageParser<MapPanelNavigate>(() => new MapPanelNavigate());

                                        private static readonly FieldCodec<Gid> _repeated_nextMapIds_codec = FieldCodec.ForMessage(18, Gid.Parser);

                                        private static readonly FieldCodec<Gid> _repeated_previousMapIds_codec = FieldCodec.ForMessage(26, Gid.Parser);
                                    
                    partial void OnConstruction();


  
  }

                                    public sealed partial class MapPanelSetROI : IMessage<MapPanelSetROI>, IEquatable<MapPanelSetROI>, IDeepCloneable<MapPanelSetROI>, IBufferMessage
                                    {
                                        private UnknownFieldSet _unknownFields;

                                        public const int RoiFieldNumber = 1;
                                        private PanelRoi roi_;

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public static MessageParser<MapPanelSetROI> Parser
                                        {
                                            get { return _parser; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public static MessageDescriptor Descriptor
                                        {
                                            get { return MapPanelOp.Descriptor.NestedTypes[1]; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        MessageDescriptor IMessage.Descriptor
                                        {
                                            get { return Descriptor; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelSetROI()
                                        {
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelSetROI(MapPanelSetROI other) : this()
                                        {
                                            roi_ = other.roi_ != null ? other.roi_.Clone() : null;
                                            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public MapPanelSetROI Clone()
                                        {
                                            return new MapPanelSetROI(this);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public PanelRoi Roi
                                        {
                                            get { return roi_; }
                                            set { roi_ = value; }
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public override bool Equals(object other)
                                        {
                                            return Equals(other as MapPanelSetROI);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public bool Equals(MapPanelSetROI other)
                                        {
                                            if (ReferenceEquals(other, null))
                                            {
                                                return false;
                                            }
                                            if (ReferenceEquals(other, this))
                                            {
                                                return true;
                                            }
                                            if (!object.Equals(Roi, other.Roi)) return false;
                                            return Equals(_unknownFields, other._unknownFields);
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public override int GetHashCode()
                                        {
                                            int hash = 1;
                                            if (roi_ != null) hash ^= Roi.GetHashCode();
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
                                            if (roi_ != null)
                                            {
                                                output.WriteRawTag(10);
                                                output.WriteMessage(Roi);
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
                                            if (roi_ != null)
                                            {
                                                size += 1 + CodedOutputStream.ComputeMessageSize(Roi);
                                            }
                                            if (_unknownFields != null)
                                            {
                                                size += _unknownFields.CalculateSize();
                                            }
                                            return size;
                                        }

                                        [DebuggerNonUserCode]
                                        [GeneratedCode("protoc", null)]
                                        public void MergeFrom(MapPanelSetROI other)
                                        {
                                            if (other == null)
                                            {
                                                return;
                                            }
                                            if (other.roi_ != null)
                                            {
                                                if (roi_ == null)
                                                {
                                                    Roi = new PanelRoi();
                                                }
                                                Roi.MergeFrom(other.Roi);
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
                                                            if (roi_ == null)
                                                            {
                                                                Roi = new PanelRoi();
                                                            }
                                                            input.ReadMessage(Roi);
                                                            break;
                                                        }
                                                }
                                            }
                                        }

                                        private static readonly MessageParser<MapPanelSetROI> _parser = new MessageParser<MapPanelSetROI>(() => new MapPanelSetROI());
                                    
                    partial void OnConstruction();


  
  }
                                }
                            
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<MapPanelOp> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Descriptor.NestedTypes[2]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public MapPanelOp() {
                  OnConstruction();
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public MapPanelOp(MapPanelOp other) : this() {
                  mappNavigate_ = other.mappNavigate_ != null ? other.mappNavigate_.Clone() : null;
                  mappSetRoi_ = other.mappSetRoi_ != null ? other.mappSetRoi_.Clone() : null;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public MapPanelOp Clone() {
                  return new MapPanelOp(this);
                }

                /// <summary>Field number for the "mapp_navigate" field.</summary>
                public const int MappNavigateFieldNumber = 1;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp.Types.MapPanelNavigate MappNavigate {
                  get { return mappNavigate_; }
                  set {
                    mappNavigate_ = value;
                  }
                }

                /// <summary>Field number for the "mapp_set_roi" field.</summary>
                public const int MappSetRoiFieldNumber = 2;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp.Types.MapPanelSetROI MappSetRoi {
                  get { return mappSetRoi_; }
                  set {
                    mappSetRoi_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as MapPanelOp);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(MapPanelOp other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (!object.Equals(MappNavigate, other.MappNavigate)) return false;
                  if (!object.Equals(MappSetRoi, other.MappSetRoi)) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (mappNavigate_ != null) hash ^= MappNavigate.GetHashCode();
                  if (mappSetRoi_ != null) hash ^= MappSetRoi.GetHashCode();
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
                public int CalculateSize() {
                  int size = 0;
                  if (mappNavigate_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(MappNavigate);
                  }
                  if (mappSetRoi_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(MappSetRoi);
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

  
  
                private pb::UnknownFieldSet _unknownFields;

                partial void OnConstruction();
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp.Types.MapPanelNavigate mappNavigate_;
                private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp.Types.MapPanelSetROI mappSetRoi_;

  
  
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
                  if (mappNavigate_ != null) {
                    output.WriteRawTag(10);
                    output.WriteMessage(MappNavigate);
                  }
                  if (mappSetRoi_ != null) {
                    output.WriteRawTag(18);
                    output.WriteMessage(MappSetRoi);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }
  
  }

                            public sealed partial class ImagePanelOp : IMessage<ImagePanelOp>, IEquatable<ImagePanelOp>, IDeepCloneable<ImagePanelOp>, IBufferMessage
                            {
                                private UnknownFieldSet _unknownFields;

                                public const int ImagepSetDeviceFieldNumber = 100;
                                private Types.ImagePanelSetDevice imagepSetDevice_;

                                public const int ImagepSetStreamModeFieldNumber = 101;
                                private Types.ImagePanelSetStreamMode imagepSetStreamMode_;

                                public const int ImagepSetGammaFieldNumber = 102;
                                private Types.ImagePanelSetGamma imagepSetGamma_;

                                public const int ImagepSetBlackFieldNumber = 103;
                                private Types.ImagePanelSetBlack imagepSetBlack_;

                                public const int ImagepSetWhiteFieldNumber = 104;
                                private Types.ImagePanelSetWhite imagepSetWhite_;

                                public const int ImagepSetRoiFieldNumber = 105;
                                private Types.ImagePanelSetROI imagepSetRoi_;

                                public const int ImagepSetMicLevelFieldNumber = 106;
                                private Types.ImagePanelSetMicLevel imagepSetMicLevel_;

                                public const int ImagepSetAutoContrastFieldNumber = 107;
                                private Types.ImagePanelSetAutoContrast imagepSetAutoContrast_;

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public static MessageParser<ImagePanelOp> Parser
                                {
                                    get { return _parser; }
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public static MessageDescriptor Descriptor
                                {
                                    get { return ChildPanelOp.Descriptor.NestedTypes[3]; }
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                MessageDescriptor IMessage.Descriptor
                                {
                                    get { return Descriptor; }
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public ImagePanelOp()
                                {
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public ImagePanelOp(ImagePanelOp other) : this()
                                {
                                    imagepSetDevice_ = other.imagepSetDevice_ != null ? other.imagepSetDevice_.Clone() : null;
                                    imagepSetStreamMode_ = other.imagepSetStreamMode_ != null ? other.imagepSetStreamMode_.Clone() : null;
                                    imagepSetGamma_ = other.imagepSetGamma_ != null ? other.imagepSetGamma_.Clone() : null;
                                    imagepSetBlack_ = other.imagepSetBlack_ != null ? other.imagepSetBlack_.Clone() : null;
                                    imagepSetWhite_ = other.imagepSetWhite_ != null ? other.imagepSetWhite_.Clone() : null;
                                    imagepSetRoi_ = other.imagepSetRoi_ != null ? other.imagepSetRoi_.Clone() : null;
                                    imagepSetMicLevel_ = other.imagepSetMicLevel_ != null ? other.imagepSetMicLevel_.Clone() : null;
                                    imagepSetAutoContrast_ = other.imagepSetAutoContrast_ != null ? other.imagepSetAutoContrast_.Clone() : null;
                                    _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public ImagePanelOp Clone()
                                {
                                    return new ImagePanelOp(this);
                                }

                                [DebuggerNonUserCode]
                                [GeneratedCode("protoc", null)]
                                public Types.ImagePanelSetDevice ImagepSetDevice
                                {
                                    get { return imagepSetDevice_; }
                                    set { imagepSetDevice_ = value; }
                                }
                            }
                        }
                    
            private static readonly pb::MessageParser<ChildPanelOp> _parser = new pb::MessageParser<ChildPanelOp>(() => new ChildPanelOp());
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<ChildPanelOp> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[6]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ChildPanelOp() {
              OnConstruction();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ChildPanelOp(ChildPanelOp other) : this() {
              childPanelUuid_ = other.childPanelUuid_;
              emptyPanelOp_ = other.emptyPanelOp_ != null ? other.emptyPanelOp_.Clone() : null;
              webPanelOp_ = other.webPanelOp_ != null ? other.webPanelOp_.Clone() : null;
              mapPanelOp_ = other.mapPanelOp_ != null ? other.mapPanelOp_.Clone() : null;
              imagePanelOp_ = other.imagePanelOp_ != null ? other.imagePanelOp_.Clone() : null;
              ttxPanelOp_ = other.ttxPanelOp_ != null ? other.ttxPanelOp_.Clone() : null;
              armedPanelOp_ = other.armedPanelOp_ != null ? other.armedPanelOp_.Clone() : null;
              doorswipePanelOp_ = other.doorswipePanelOp_ != null ? other.doorswipePanelOp_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ChildPanelOp Clone() {
              return new ChildPanelOp(this);
            }

            /// <summary>Field number for the "child_panel_uuid" field.</summary>
            public const int ChildPanelUuidFieldNumber = 1;
            private readonly static pb::ByteString ChildPanelUuidDefaultValue = pb::ByteString.Empty;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public pb::ByteString ChildPanelUuid {
              get { return childPanelUuid_ ?? ChildPanelUuidDefaultValue; }
              set {
                childPanelUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
              }
            }
            /// <summary>Gets whether the "child_panel_uuid" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasChildPanelUuid {
              get { return childPanelUuid_ != null; }
            }
            /// <summary>Clears the value of the "child_panel_uuid" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearChildPanelUuid() {
              childPanelUuid_ = null;
            }

            /// <summary>Field number for the "empty_panel_op" field.</summary>
            public const int EmptyPanelOpFieldNumber = 100;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.EmptyPanelOp EmptyPanelOp {
              get { return emptyPanelOp_; }
              set {
                emptyPanelOp_ = value;
              }
            }

            /// <summary>Field number for the "web_panel_op" field.</summary>
            public const int WebPanelOpFieldNumber = 101;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp WebPanelOp {
              get { return webPanelOp_; }
              set {
                webPanelOp_ = value;
              }
            }

            /// <summary>Field number for the "map_panel_op" field.</summary>
            public const int MapPanelOpFieldNumber = 102;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp MapPanelOp {
              get { return mapPanelOp_; }
              set {
                mapPanelOp_ = value;
              }
            }

            /// <summary>Field number for the "image_panel_op" field.</summary>
            public const int ImagePanelOpFieldNumber = 103;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp ImagePanelOp {
              get { return imagePanelOp_; }
              set {
                imagePanelOp_ = value;
              }
            }

            /// <summary>Field number for the "ttx_panel_op" field.</summary>
            public const int TtxPanelOpFieldNumber = 104;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp TtxPanelOp {
              get { return ttxPanelOp_; }
              set {
                ttxPanelOp_ = value;
              }
            }

            /// <summary>Field number for the "armed_panel_op" field.</summary>
            public const int ArmedPanelOpFieldNumber = 105;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ArmedPanelOp ArmedPanelOp {
              get { return armedPanelOp_; }
              set {
                armedPanelOp_ = value;
              }
            }

            /// <summary>Field number for the "doorswipe_panel_op" field.</summary>
            public const int DoorswipePanelOpFieldNumber = 108;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp DoorswipePanelOp {
              get { return doorswipePanelOp_; }
              set {
                doorswipePanelOp_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as ChildPanelOp);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(ChildPanelOp other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (ChildPanelUuid != other.ChildPanelUuid) return false;
              if (!object.Equals(EmptyPanelOp, other.EmptyPanelOp)) return false;
              if (!object.Equals(WebPanelOp, other.WebPanelOp)) return false;
              if (!object.Equals(MapPanelOp, other.MapPanelOp)) return false;
              if (!object.Equals(ImagePanelOp, other.ImagePanelOp)) return false;
              if (!object.Equals(TtxPanelOp, other.TtxPanelOp)) return false;
              if (!object.Equals(ArmedPanelOp, other.ArmedPanelOp)) return false;
              if (!object.Equals(DoorswipePanelOp, other.DoorswipePanelOp)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (HasChildPanelUuid) hash ^= ChildPanelUuid.GetHashCode();
              if (emptyPanelOp_ != null) hash ^= EmptyPanelOp.GetHashCode();
              if (webPanelOp_ != null) hash ^= WebPanelOp.GetHashCode();
              if (mapPanelOp_ != null) hash ^= MapPanelOp.GetHashCode();
              if (imagePanelOp_ != null) hash ^= ImagePanelOp.GetHashCode();
              if (ttxPanelOp_ != null) hash ^= TtxPanelOp.GetHashCode();
              if (armedPanelOp_ != null) hash ^= ArmedPanelOp.GetHashCode();
              if (doorswipePanelOp_ != null) hash ^= DoorswipePanelOp.GetHashCode();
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
              if (HasChildPanelUuid) {
                output.WriteRawTag(10);
                output.WriteBytes(ChildPanelUuid);
              }
              if (emptyPanelOp_ != null) {
                output.WriteRawTag(162, 6);
                output.WriteMessage(EmptyPanelOp);
              }
              if (webPanelOp_ != null) {
                output.WriteRawTag(170, 6);
                output.WriteMessage(WebPanelOp);
              }
              if (mapPanelOp_ != null) {
                output.WriteRawTag(178, 6);
                output.WriteMessage(MapPanelOp);
              }
              if (imagePanelOp_ != null) {
                output.WriteRawTag(186, 6);
                output.WriteMessage(ImagePanelOp);
              }
              if (ttxPanelOp_ != null) {
                output.WriteRawTag(194, 6);
                output.WriteMessage(TtxPanelOp);
              }
              if (armedPanelOp_ != null) {
                output.WriteRawTag(202, 6);
                output.WriteMessage(ArmedPanelOp);
              }
              if (doorswipePanelOp_ != null) {
                output.WriteRawTag(226, 6);
                output.WriteMessage(DoorswipePanelOp);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (HasChildPanelUuid) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(ChildPanelUuid);
              }
              if (emptyPanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(EmptyPanelOp);
              }
              if (webPanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebPanelOp);
              }
              if (mapPanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(MapPanelOp);
              }
              if (imagePanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(ImagePanelOp);
              }
              if (ttxPanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(TtxPanelOp);
              }
              if (armedPanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(ArmedPanelOp);
              }
              if (doorswipePanelOp_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(DoorswipePanelOp);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(ChildPanelOp other) {
              if (other == null) {
                return;
              }
              if (other.HasChildPanelUuid) {
                ChildPanelUuid = other.ChildPanelUuid;
              }
              if (other.emptyPanelOp_ != null) {
                if (emptyPanelOp_ == null) {
                  EmptyPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.EmptyPanelOp();
                }
                EmptyPanelOp.MergeFrom(other.EmptyPanelOp);
              }
              if (other.webPanelOp_ != null) {
                if (webPanelOp_ == null) {
                  WebPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp();
                }
                WebPanelOp.MergeFrom(other.WebPanelOp);
              }
              if (other.mapPanelOp_ != null) {
                if (mapPanelOp_ == null) {
                  MapPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp();
                }
                MapPanelOp.MergeFrom(other.MapPanelOp);
              }
              if (other.imagePanelOp_ != null) {
                if (imagePanelOp_ == null) {
                  ImagePanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp();
                }
                ImagePanelOp.MergeFrom(other.ImagePanelOp);
              }
              if (other.ttxPanelOp_ != null) {
                if (ttxPanelOp_ == null) {
                  TtxPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp();
                }
                TtxPanelOp.MergeFrom(other.TtxPanelOp);
              }
              if (other.armedPanelOp_ != null) {
                if (armedPanelOp_ == null) {
                  ArmedPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ArmedPanelOp();
                }
                ArmedPanelOp.MergeFrom(other.ArmedPanelOp);
              }
              if (other.doorswipePanelOp_ != null) {
                if (doorswipePanelOp_ == null) {
                  DoorswipePanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp();
                }
                DoorswipePanelOp.MergeFrom(other.DoorswipePanelOp);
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
                  case 10: {
                    ChildPanelUuid = input.ReadBytes();
                    break;
                  }
                  case 802: {
                    if (emptyPanelOp_ == null) {
                      EmptyPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.EmptyPanelOp();
                    }
                    input.ReadMessage(EmptyPanelOp);
                    break;
                  }
                  case 810: {
                    if (webPanelOp_ == null) {
                      WebPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.WebPanelOp();
                    }
                    input.ReadMessage(WebPanelOp);
                    break;
                  }
                  case 818: {
                    if (mapPanelOp_ == null) {
                      MapPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.MapPanelOp();
                    }
                    input.ReadMessage(MapPanelOp);
                    break;
                  }
                  case 826: {
                    if (imagePanelOp_ == null) {
                      ImagePanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ImagePanelOp();
                    }
                    input.ReadMessage(ImagePanelOp);
                    break;
                  }
                  case 834: {
                    if (ttxPanelOp_ == null) {
                      TtxPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.TtxPanelOp();
                    }
                    input.ReadMessage(TtxPanelOp);
                    break;
                  }
                  case 842: {
                    if (armedPanelOp_ == null) {
                      ArmedPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.ArmedPanelOp();
                    }
                    input.ReadMessage(ArmedPanelOp);
                    break;
                  }
                  case 866: {
                    if (doorswipePanelOp_ == null) {
                      DoorswipePanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp.Types.DoorSwipePanelOp();
                    }
                    input.ReadMessage(DoorswipePanelOp);
                    break;
                  }
                }
              }
            }
  
  }
                
          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSetName : pb::IMessage<SavedViewSetName>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSetName> _parser = new pb::MessageParser<SavedViewSetName>(() => new SavedViewSetName());
            private pb::UnknownFieldSet _unknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSetName> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetName() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetName(SavedViewSetName other) : this() {
              name_ = other.name_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetName Clone() {
              return new SavedViewSetName(this);
            }

            /// <summary>Field number for the "name" field.</summary>
            public const int NameFieldNumber = 1;
            private readonly static string NameDefaultValue = "";

            private string name_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public string Name {
              get { return name_ ?? NameDefaultValue; }
              set {
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
              }
            }
            /// <summary>Gets whether the "name" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasName {
              get { return name_ != null; }
            }
            /// <summary>Clears the value of the "name" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearName() {
              name_ = null;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSetName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSetName other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (Name != other.Name) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (HasName) hash ^= Name.GetHashCode();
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
              if (HasName) {
                output.WriteRawTag(10);
                output.WriteString(Name);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (HasName) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSetName other) {
              if (other == null) {
                return;
              }
              if (other.HasName) {
                Name = other.Name;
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
                  case 10: {
                    Name = input.ReadString();
                    break;
                  }
                }
              }
            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSetMaximized : pb::IMessage<SavedViewSetMaximized>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSetMaximized> _parser = new pb::MessageParser<SavedViewSetMaximized>(() => new SavedViewSetMaximized());
            private pb::UnknownFieldSet _unknownFields;
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSetMaximized> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[1]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetMaximized() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetMaximized(SavedViewSetMaximized other) : this() {
              _hasBits0 = other._hasBits0;
              position_ = other.position_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetMaximized Clone() {
              return new SavedViewSetMaximized(this);
            }

            /// <summary>Field number for the "position" field.</summary>
            public const int PositionFieldNumber = 1;
            private readonly static uint PositionDefaultValue = 0;

            private uint position_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public uint Position {
              get { if ((_hasBits0 & 1) != 0) { return position_; } else { return PositionDefaultValue; } }
              set {
                _hasBits0 |= 1;
                position_ = value;
              }
            }
            /// <summary>Gets whether the "position" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasPosition {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "position" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearPosition() {
              _hasBits0 &= ~1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSetMaximized);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSetMaximized other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (Position != other.Position) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (HasPosition) hash ^= Position.GetHashCode();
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
              if (HasPosition) {
                output.WriteRawTag(8);
                output.WriteUInt32(Position);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (HasPosition) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Position);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSetMaximized other) {
              if (other == null) {
                return;
              }
              if (other.HasPosition) {
                Position = other.Position;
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
                  case 8: {
                    Position = input.ReadUInt32();
                    break;
                  }
                }
              }
            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSetLayout : pb::IMessage<SavedViewSetLayout>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSetLayout> _parser = new pb::MessageParser<SavedViewSetLayout>(() => new SavedViewSetLayout());
            private pb::UnknownFieldSet _unknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSetLayout> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[2]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLayout() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLayout(SavedViewSetLayout other) : this() {
              layout_ = other.layout_ != null ? other.layout_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLayout Clone() {
              return new SavedViewSetLayout(this);
            }

            /// <summary>Field number for the "layout" field.</summary>
            public const int LayoutFieldNumber = 1;
            private global::Pb.CmnSys.SavedViews.Layout layout_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.Layout Layout {
              get { return layout_; }
              set {
                layout_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSetLayout);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSetLayout other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!object.Equals(Layout, other.Layout)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (layout_ != null) hash ^= Layout.GetHashCode();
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
              if (layout_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Layout);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (layout_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Layout);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSetLayout other) {
              if (other == null) {
                return;
              }
              if (other.layout_ != null) {
                if (layout_ == null) {
                  Layout = new global::Pb.CmnSys.SavedViews.Layout();
                }
                Layout.MergeFrom(other.Layout);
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
                  case 10: {
                    if (layout_ == null) {
                      Layout = new global::Pb.CmnSys.SavedViews.Layout();
                    }
                    input.ReadMessage(Layout);
                    break;
                  }
                }
              }
            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSetChildPanel : pb::IMessage<SavedViewSetChildPanel>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSetChildPanel> _parser = new pb::MessageParser<SavedViewSetChildPanel>(() => new SavedViewSetChildPanel());
            private pb::UnknownFieldSet _unknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSetChildPanel> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[3]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetChildPanel() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetChildPanel(SavedViewSetChildPanel other) : this() {
              childPanel_ = other.childPanel_ != null ? other.childPanel_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetChildPanel Clone() {
              return new SavedViewSetChildPanel(this);
            }

            /// <summary>Field number for the "child_panel" field.</summary>
            public const int ChildPanelFieldNumber = 1;
            private global::Pb.CmnSys.SavedViews.ChildPanel childPanel_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.ChildPanel ChildPanel {
              get { return childPanel_; }
              set {
                childPanel_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSetChildPanel);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSetChildPanel other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!object.Equals(ChildPanel, other.ChildPanel)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (childPanel_ != null) hash ^= ChildPanel.GetHashCode();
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
              if (childPanel_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(ChildPanel);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (childPanel_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildPanel);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSetChildPanel other) {
              if (other == null) {
                return;
              }
              if (other.childPanel_ != null) {
                if (childPanel_ == null) {
                  ChildPanel = new global::Pb.CmnSys.SavedViews.ChildPanel();
                }
                ChildPanel.MergeFrom(other.ChildPanel);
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
                  case 10: {
                    if (childPanel_ == null) {
                      ChildPanel = new global::Pb.CmnSys.SavedViews.ChildPanel();
                    }
                    input.ReadMessage(ChildPanel);
                    break;
                  }
                }
              }
            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSwapChildPanels : pb::IMessage<SavedViewSwapChildPanels>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSwapChildPanels> _parser = new pb::MessageParser<SavedViewSwapChildPanels>(() => new SavedViewSwapChildPanels());
            private pb::UnknownFieldSet _unknownFields;
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSwapChildPanels> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[4]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSwapChildPanels() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSwapChildPanels(SavedViewSwapChildPanels other) : this() {
              _hasBits0 = other._hasBits0;
              position1_ = other.position1_;
              position2_ = other.position2_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSwapChildPanels Clone() {
              return new SavedViewSwapChildPanels(this);
            }

            /// <summary>Field number for the "position1" field.</summary>
            public const int Position1FieldNumber = 1;
            private readonly static uint Position1DefaultValue = 0;

            private uint position1_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public uint Position1 {
              get { if ((_hasBits0 & 1) != 0) { return position1_; } else { return Position1DefaultValue; } }
              set {
                _hasBits0 |= 1;
                position1_ = value;
              }
            }
            /// <summary>Gets whether the "position1" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasPosition1 {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "position1" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearPosition1() {
              _hasBits0 &= ~1;
            }

            /// <summary>Field number for the "position2" field.</summary>
            public const int Position2FieldNumber = 2;
            private readonly static uint Position2DefaultValue = 0;

            private uint position2_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public uint Position2 {
              get { if ((_hasBits0 & 2) != 0) { return position2_; } else { return Position2DefaultValue; } }
              set {
                _hasBits0 |= 2;
                position2_ = value;
              }
            }
            /// <summary>Gets whether the "position2" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasPosition2 {
              get { return (_hasBits0 & 2) != 0; }
            }
            /// <summary>Clears the value of the "position2" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearPosition2() {
              _hasBits0 &= ~2;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSwapChildPanels);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSwapChildPanels other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (Position1 != other.Position1) return false;
              if (Position2 != other.Position2) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (HasPosition1) hash ^= Position1.GetHashCode();
              if (HasPosition2) hash ^= Position2.GetHashCode();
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
              if (HasPosition1) {
                output.WriteRawTag(8);
                output.WriteUInt32(Position1);
              }
              if (HasPosition2) {
                output.WriteRawTag(16);
                output.WriteUInt32(Position2);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (HasPosition1) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Position1);
              }
              if (HasPosition2) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Position2);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSwapChildPanels other) {
              if (other == null) {
                return;
              }
              if (other.HasPosition1) {
                Position1 = other.Position1;
              }
              if (other.HasPosition2) {
                Position2 = other.Position2;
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
                  case 8: {
                    Position1 = input.ReadUInt32();
                    break;
                  }
                  case 16: {
                    Position2 = input.ReadUInt32();
                    break;
                  }
                }
              }
            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class TransportOp : pb::IMessage<TransportOp>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<TransportOp> _parser = new pb::MessageParser<TransportOp>(() => new TransportOp());
            private pb::UnknownFieldSet _unknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<TransportOp> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[5]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public TransportOp() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public TransportOp(TransportOp other) : this() {
              setTimelineExtent_ = other.setTimelineExtent_ != null ? other.setTimelineExtent_.Clone() : null;
              setStreamGroupTime_ = other.setStreamGroupTime_ != null ? other.setStreamGroupTime_.Clone() : null;
              setStreamGroupState_ = other.setStreamGroupState_ != null ? other.setStreamGroupState_.Clone() : null;
              setStreamGroupSpeed_ = other.setStreamGroupSpeed_ != null ? other.setStreamGroupSpeed_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public TransportOp Clone() {
              return new TransportOp(this);
            }

            /// <summary>Field number for the "set_timeline_extent" field.</summary>
            public const int SetTimelineExtentFieldNumber = 100;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetTimelineExtent setTimelineExtent_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetTimelineExtent SetTimelineExtent {
              get { return setTimelineExtent_; }
              set {
                setTimelineExtent_ = value;
              }
            }

            /// <summary>Field number for the "set_stream_group_time" field.</summary>
            public const int SetStreamGroupTimeFieldNumber = 101;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupTime setStreamGroupTime_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupTime SetStreamGroupTime {
              get { return setStreamGroupTime_; }
              set {
                setStreamGroupTime_ = value;
              }
            }

            /// <summary>Field number for the "set_stream_group_state" field.</summary>
            public const int SetStreamGroupStateFieldNumber = 102;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupState setStreamGroupState_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupState SetStreamGroupState {
              get { return setStreamGroupState_; }
              set {
                setStreamGroupState_ = value;
              }
            }

            /// <summary>Field number for the "set_stream_group_speed" field.</summary>
            public const int SetStreamGroupSpeedFieldNumber = 103;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupSpeed setStreamGroupSpeed_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupSpeed SetStreamGroupSpeed {
              get { return setStreamGroupSpeed_; }
              set {
                setStreamGroupSpeed_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as TransportOp);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(TransportOp other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!object.Equals(SetTimelineExtent, other.SetTimelineExtent)) return false;
              if (!object.Equals(SetStreamGroupTime, other.SetStreamGroupTime)) return false;
              if (!object.Equals(SetStreamGroupState, other.SetStreamGroupState)) return false;
              if (!object.Equals(SetStreamGroupSpeed, other.SetStreamGroupSpeed)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (setTimelineExtent_ != null) hash ^= SetTimelineExtent.GetHashCode();
              if (setStreamGroupTime_ != null) hash ^= SetStreamGroupTime.GetHashCode();
              if (setStreamGroupState_ != null) hash ^= SetStreamGroupState.GetHashCode();
              if (setStreamGroupSpeed_ != null) hash ^= SetStreamGroupSpeed.GetHashCode();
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
              if (setTimelineExtent_ != null) {
                output.WriteRawTag(162, 6);
                output.WriteMessage(SetTimelineExtent);
              }
              if (setStreamGroupTime_ != null) {
                output.WriteRawTag(170, 6);
                output.WriteMessage(SetStreamGroupTime);
              }
              if (setStreamGroupState_ != null) {
                output.WriteRawTag(178, 6);
                output.WriteMessage(SetStreamGroupState);
              }
              if (setStreamGroupSpeed_ != null) {
                output.WriteRawTag(186, 6);
                output.WriteMessage(SetStreamGroupSpeed);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (setTimelineExtent_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetTimelineExtent);
              }
              if (setStreamGroupTime_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetStreamGroupTime);
              }
              if (setStreamGroupState_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetStreamGroupState);
              }
              if (setStreamGroupSpeed_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetStreamGroupSpeed);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(TransportOp other) {
              if (other == null) {
                return;
              }
              if (other.setTimelineExtent_ != null) {
                if (setTimelineExtent_ == null) {
                  SetTimelineExtent = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetTimelineExtent();
                }
                SetTimelineExtent.MergeFrom(other.SetTimelineExtent);
              }
              if (other.setStreamGroupTime_ != null) {
                if (setStreamGroupTime_ == null) {
                  SetStreamGroupTime = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupTime();
                }
                SetStreamGroupTime.MergeFrom(other.SetStreamGroupTime);
              }
              if (other.setStreamGroupState_ != null) {
                if (setStreamGroupState_ == null) {
                  SetStreamGroupState = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupState();
                }
                SetStreamGroupState.MergeFrom(other.SetStreamGroupState);
              }
              if (other.setStreamGroupSpeed_ != null) {
                if (setStreamGroupSpeed_ == null) {
                  SetStreamGroupSpeed = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupSpeed();
                }
                SetStreamGroupSpeed.MergeFrom(other.SetStreamGroupSpeed);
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
                  case 802: {
                    if (setTimelineExtent_ == null) {
                      SetTimelineExtent = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetTimelineExtent();
                    }
                    input.ReadMessage(SetTimelineExtent);
                    break;
                  }
                  case 810: {
                    if (setStreamGroupTime_ == null) {
                      SetStreamGroupTime = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupTime();
                    }
                    input.ReadMessage(SetStreamGroupTime);
                    break;
                  }
                  case 818: {
                    if (setStreamGroupState_ == null) {
                      SetStreamGroupState = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupState();
                    }
                    input.ReadMessage(SetStreamGroupState);
                    break;
                  }
                  case 826: {
                    if (setStreamGroupSpeed_ == null) {
                      SetStreamGroupSpeed = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Types.TransportSetStreamGroupSpeed();
                    }
                    input.ReadMessage(SetStreamGroupSpeed);
                    break;
                  }
                }
              }
            }

            /// <summary>Container for nested types declared in the TransportOp message type.</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static partial class Types {
              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class TransportSetTimelineExtent : pb::IMessage<TransportSetTimelineExtent>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<TransportSetTimelineExtent> _parser = new pb::MessageParser<TransportSetTimelineExtent>(() => new TransportSetTimelineExtent());
                private pb::UnknownFieldSet _unknownFields;
                private int _hasBits0;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<TransportSetTimelineExtent> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Descriptor.NestedTypes[0]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetTimelineExtent() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetTimelineExtent(TransportSetTimelineExtent other) : this() {
                  _hasBits0 = other._hasBits0;
                  startTime_ = other.startTime_;
                  endTime_ = other.endTime_;
                  timeStateApplied_ = other.timeStateApplied_;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetTimelineExtent Clone() {
                  return new TransportSetTimelineExtent(this);
                }

                /// <summary>Field number for the "start_time" field.</summary>
                public const int StartTimeFieldNumber = 1;
                private readonly static long StartTimeDefaultValue = 0L;

                private long startTime_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long StartTime {
                  get { if ((_hasBits0 & 1) != 0) { return startTime_; } else { return StartTimeDefaultValue; } }
                  set {
                    _hasBits0 |= 1;
                    startTime_ = value;
                  }
                }
                /// <summary>Gets whether the "start_time" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasStartTime {
                  get { return (_hasBits0 & 1) != 0; }
                }
                /// <summary>Clears the value of the "start_time" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearStartTime() {
                  _hasBits0 &= ~1;
                }

                /// <summary>Field number for the "end_time" field.</summary>
                public const int EndTimeFieldNumber = 2;
                private readonly static long EndTimeDefaultValue = 0L;

                private long endTime_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long EndTime {
                  get { if ((_hasBits0 & 2) != 0) { return endTime_; } else { return EndTimeDefaultValue; } }
                  set {
                    _hasBits0 |= 2;
                    endTime_ = value;
                  }
                }
                /// <summary>Gets whether the "end_time" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasEndTime {
                  get { return (_hasBits0 & 2) != 0; }
                }
                /// <summary>Clears the value of the "end_time" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearEndTime() {
                  _hasBits0 &= ~2;
                }

                /// <summary>Field number for the "time_state_applied" field.</summary>
                public const int TimeStateAppliedFieldNumber = 3;
                private readonly static long TimeStateAppliedDefaultValue = 0L;

                private long timeStateApplied_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long TimeStateApplied {
                  get { if ((_hasBits0 & 4) != 0) { return timeStateApplied_; } else { return TimeStateAppliedDefaultValue; } }
                  set {
                    _hasBits0 |= 4;
                    timeStateApplied_ = value;
                  }
                }
                /// <summary>Gets whether the "time_state_applied" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasTimeStateApplied {
                  get { return (_hasBits0 & 4) != 0; }
                }
                /// <summary>Clears the value of the "time_state_applied" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearTimeStateApplied() {
                  _hasBits0 &= ~4;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as TransportSetTimelineExtent);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(TransportSetTimelineExtent other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (StartTime != other.StartTime) return false;
                  if (EndTime != other.EndTime) return false;
                  if (TimeStateApplied != other.TimeStateApplied) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (HasStartTime) hash ^= StartTime.GetHashCode();
                  if (HasEndTime) hash ^= EndTime.GetHashCode();
                  if (HasTimeStateApplied) hash ^= TimeStateApplied.GetHashCode();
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
                  if (HasStartTime) {
                    output.WriteRawTag(9);
                    output.WriteSFixed64(StartTime);
                  }
                  if (HasEndTime) {
                    output.WriteRawTag(17);
                    output.WriteSFixed64(EndTime);
                  }
                  if (HasTimeStateApplied) {
                    output.WriteRawTag(25);
                    output.WriteSFixed64(TimeStateApplied);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (HasStartTime) {
                    size += 1 + 8;
                  }
                  if (HasEndTime) {
                    size += 1 + 8;
                  }
                  if (HasTimeStateApplied) {
                    size += 1 + 8;
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(TransportSetTimelineExtent other) {
                  if (other == null) {
                    return;
                  }
                  if (other.HasStartTime) {
                    StartTime = other.StartTime;
                  }
                  if (other.HasEndTime) {
                    EndTime = other.EndTime;
                  }
                  if (other.HasTimeStateApplied) {
                    TimeStateApplied = other.TimeStateApplied;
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
                      case 9: {
                        StartTime = input.ReadSFixed64();
                        break;
                      }
                      case 17: {
                        EndTime = input.ReadSFixed64();
                        break;
                      }
                      case 25: {
                        TimeStateApplied = input.ReadSFixed64();
                        break;
                      }
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class TransportSetStreamGroupTime : pb::IMessage<TransportSetStreamGroupTime>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<TransportSetStreamGroupTime> _parser = new pb::MessageParser<TransportSetStreamGroupTime>(() => new TransportSetStreamGroupTime());
                private pb::UnknownFieldSet _unknownFields;
                private int _hasBits0;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<TransportSetStreamGroupTime> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Descriptor.NestedTypes[1]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupTime() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupTime(TransportSetStreamGroupTime other) : this() {
                  _hasBits0 = other._hasBits0;
                  streamGroupTime_ = other.streamGroupTime_;
                  setTimeType_ = other.setTimeType_;
                  timeStateApplied_ = other.timeStateApplied_;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupTime Clone() {
                  return new TransportSetStreamGroupTime(this);
                }

                /// <summary>Field number for the "stream_group_time" field.</summary>
                public const int StreamGroupTimeFieldNumber = 1;
                private readonly static long StreamGroupTimeDefaultValue = 0L;

                private long streamGroupTime_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long StreamGroupTime {
                  get { if ((_hasBits0 & 1) != 0) { return streamGroupTime_; } else { return StreamGroupTimeDefaultValue; } }
                  set {
                    _hasBits0 |= 1;
                    streamGroupTime_ = value;
                  }
                }
                /// <summary>Gets whether the "stream_group_time" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasStreamGroupTime {
                  get { return (_hasBits0 & 1) != 0; }
                }
                /// <summary>Clears the value of the "stream_group_time" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearStreamGroupTime() {
                  _hasBits0 &= ~1;
                }

                /// <summary>Field number for the "set_time_type" field.</summary>
                public const int SetTimeTypeFieldNumber = 2;
                private readonly static global::Pb.CmnSys.SetTimeType SetTimeTypeDefaultValue = global::Pb.CmnSys.SetTimeType.Exact;

                private global::Pb.CmnSys.SetTimeType setTimeType_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SetTimeType SetTimeType {
                  get { if ((_hasBits0 & 2) != 0) { return setTimeType_; } else { return SetTimeTypeDefaultValue; } }
                  set {
                    _hasBits0 |= 2;
                    setTimeType_ = value;
                  }
                }
                /// <summary>Gets whether the "set_time_type" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasSetTimeType {
                  get { return (_hasBits0 & 2) != 0; }
                }
                /// <summary>Clears the value of the "set_time_type" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearSetTimeType() {
                  _hasBits0 &= ~2;
                }

                /// <summary>Field number for the "time_state_applied" field.</summary>
                public const int TimeStateAppliedFieldNumber = 3;
                private readonly static long TimeStateAppliedDefaultValue = 0L;

                private long timeStateApplied_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long TimeStateApplied {
                  get { if ((_hasBits0 & 4) != 0) { return timeStateApplied_; } else { return TimeStateAppliedDefaultValue; } }
                  set {
                    _hasBits0 |= 4;
                    timeStateApplied_ = value;
                  }
                }
                /// <summary>Gets whether the "time_state_applied" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasTimeStateApplied {
                  get { return (_hasBits0 & 4) != 0; }
                }
                /// <summary>Clears the value of the "time_state_applied" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearTimeStateApplied() {
                  _hasBits0 &= ~4;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as TransportSetStreamGroupTime);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(TransportSetStreamGroupTime other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (StreamGroupTime != other.StreamGroupTime) return false;
                  if (SetTimeType != other.SetTimeType) return false;
                  if (TimeStateApplied != other.TimeStateApplied) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (HasStreamGroupTime) hash ^= StreamGroupTime.GetHashCode();
                  if (HasSetTimeType) hash ^= SetTimeType.GetHashCode();
                  if (HasTimeStateApplied) hash ^= TimeStateApplied.GetHashCode();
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
                  if (HasStreamGroupTime) {
                    output.WriteRawTag(9);
                    output.WriteSFixed64(StreamGroupTime);
                  }
                  if (HasSetTimeType) {
                    output.WriteRawTag(16);
                    output.WriteEnum((int) SetTimeType);
                  }
                  if (HasTimeStateApplied) {
                    output.WriteRawTag(25);
                    output.WriteSFixed64(TimeStateApplied);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (HasStreamGroupTime) {
                    size += 1 + 8;
                  }
                  if (HasSetTimeType) {
                    size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SetTimeType);
                  }
                  if (HasTimeStateApplied) {
                    size += 1 + 8;
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(TransportSetStreamGroupTime other) {
                  if (other == null) {
                    return;
                  }
                  if (other.HasStreamGroupTime) {
                    StreamGroupTime = other.StreamGroupTime;
                  }
                  if (other.HasSetTimeType) {
                    SetTimeType = other.SetTimeType;
                  }
                  if (other.HasTimeStateApplied) {
                    TimeStateApplied = other.TimeStateApplied;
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
                      case 9: {
                        StreamGroupTime = input.ReadSFixed64();
                        break;
                      }
                      case 16: {
                        SetTimeType = (global::Pb.CmnSys.SetTimeType) input.ReadEnum();
                        break;
                      }
                      case 25: {
                        TimeStateApplied = input.ReadSFixed64();
                        break;
                      }
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class TransportSetStreamGroupState : pb::IMessage<TransportSetStreamGroupState>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<TransportSetStreamGroupState> _parser = new pb::MessageParser<TransportSetStreamGroupState>(() => new TransportSetStreamGroupState());
                private pb::UnknownFieldSet _unknownFields;
                private int _hasBits0;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<TransportSetStreamGroupState> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Descriptor.NestedTypes[2]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupState() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupState(TransportSetStreamGroupState other) : this() {
                  _hasBits0 = other._hasBits0;
                  state_ = other.state_ != null ? other.state_.Clone() : null;
                  streamTimeWhenStateApplied_ = other.streamTimeWhenStateApplied_;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupState Clone() {
                  return new TransportSetStreamGroupState(this);
                }

                /// <summary>Field number for the "state" field.</summary>
                public const int StateFieldNumber = 1;
                private global::Pb.CmnSys.SavedViews.TransportSettings state_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.TransportSettings State {
                  get { return state_; }
                  set {
                    state_ = value;
                  }
                }

                /// <summary>Field number for the "stream_time_when_state_applied" field.</summary>
                public const int StreamTimeWhenStateAppliedFieldNumber = 2;
                private readonly static long StreamTimeWhenStateAppliedDefaultValue = 0L;

                private long streamTimeWhenStateApplied_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long StreamTimeWhenStateApplied {
                  get { if ((_hasBits0 & 1) != 0) { return streamTimeWhenStateApplied_; } else { return StreamTimeWhenStateAppliedDefaultValue; } }
                  set {
                    _hasBits0 |= 1;
                    streamTimeWhenStateApplied_ = value;
                  }
                }
                /// <summary>Gets whether the "stream_time_when_state_applied" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasStreamTimeWhenStateApplied {
                  get { return (_hasBits0 & 1) != 0; }
                }
                /// <summary>Clears the value of the "stream_time_when_state_applied" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearStreamTimeWhenStateApplied() {
                  _hasBits0 &= ~1;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as TransportSetStreamGroupState);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(TransportSetStreamGroupState other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (!object.Equals(State, other.State)) return false;
                  if (StreamTimeWhenStateApplied != other.StreamTimeWhenStateApplied) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (state_ != null) hash ^= State.GetHashCode();
                  if (HasStreamTimeWhenStateApplied) hash ^= StreamTimeWhenStateApplied.GetHashCode();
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
                  if (state_ != null) {
                    output.WriteRawTag(10);
                    output.WriteMessage(State);
                  }
                  if (HasStreamTimeWhenStateApplied) {
                    output.WriteRawTag(17);
                    output.WriteSFixed64(StreamTimeWhenStateApplied);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (state_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(State);
                  }
                  if (HasStreamTimeWhenStateApplied) {
                    size += 1 + 8;
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(TransportSetStreamGroupState other) {
                  if (other == null) {
                    return;
                  }
                  if (other.state_ != null) {
                    if (state_ == null) {
                      State = new global::Pb.CmnSys.SavedViews.TransportSettings();
                    }
                    State.MergeFrom(other.State);
                  }
                  if (other.HasStreamTimeWhenStateApplied) {
                    StreamTimeWhenStateApplied = other.StreamTimeWhenStateApplied;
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
                      case 10: {
                        if (state_ == null) {
                          State = new global::Pb.CmnSys.SavedViews.TransportSettings();
                        }
                        input.ReadMessage(State);
                        break;
                      }
                      case 17: {
                        StreamTimeWhenStateApplied = input.ReadSFixed64();
                        break;
                      }
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class TransportSetStreamGroupSpeed : pb::IMessage<TransportSetStreamGroupSpeed>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<TransportSetStreamGroupSpeed> _parser = new pb::MessageParser<TransportSetStreamGroupSpeed>(() => new TransportSetStreamGroupSpeed());
                private pb::UnknownFieldSet _unknownFields;
                private int _hasBits0;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<TransportSetStreamGroupSpeed> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp.Descriptor.NestedTypes[3]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupSpeed() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupSpeed(TransportSetStreamGroupSpeed other) : this() {
                  _hasBits0 = other._hasBits0;
                  speed_ = other.speed_;
                  timeStateApplied_ = other.timeStateApplied_;
                  streamTimeWhenStateApplied_ = other.streamTimeWhenStateApplied_;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public TransportSetStreamGroupSpeed Clone() {
                  return new TransportSetStreamGroupSpeed(this);
                }

                /// <summary>Field number for the "speed" field.</summary>
                public const int SpeedFieldNumber = 1;
                private readonly static float SpeedDefaultValue = 0F;

                private float speed_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public float Speed {
                  get { if ((_hasBits0 & 1) != 0) { return speed_; } else { return SpeedDefaultValue; } }
                  set {
                    _hasBits0 |= 1;
                    speed_ = value;
                  }
                }
                /// <summary>Gets whether the "speed" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasSpeed {
                  get { return (_hasBits0 & 1) != 0; }
                }
                /// <summary>Clears the value of the "speed" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearSpeed() {
                  _hasBits0 &= ~1;
                }

                /// <summary>Field number for the "time_state_applied" field.</summary>
                public const int TimeStateAppliedFieldNumber = 2;
                private readonly static long TimeStateAppliedDefaultValue = 0L;

                private long timeStateApplied_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long TimeStateApplied {
                  get { if ((_hasBits0 & 2) != 0) { return timeStateApplied_; } else { return TimeStateAppliedDefaultValue; } }
                  set {
                    _hasBits0 |= 2;
                    timeStateApplied_ = value;
                  }
                }
                /// <summary>Gets whether the "time_state_applied" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasTimeStateApplied {
                  get { return (_hasBits0 & 2) != 0; }
                }
                /// <summary>Clears the value of the "time_state_applied" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearTimeStateApplied() {
                  _hasBits0 &= ~2;
                }

                /// <summary>Field number for the "stream_time_when_state_applied" field.</summary>
                public const int StreamTimeWhenStateAppliedFieldNumber = 3;
                private readonly static long StreamTimeWhenStateAppliedDefaultValue = 0L;

                private long streamTimeWhenStateApplied_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public long StreamTimeWhenStateApplied {
                  get { if ((_hasBits0 & 4) != 0) { return streamTimeWhenStateApplied_; } else { return StreamTimeWhenStateAppliedDefaultValue; } }
                  set {
                    _hasBits0 |= 4;
                    streamTimeWhenStateApplied_ = value;
                  }
                }
                /// <summary>Gets whether the "stream_time_when_state_applied" field is set</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool HasStreamTimeWhenStateApplied {
                  get { return (_hasBits0 & 4) != 0; }
                }
                /// <summary>Clears the value of the "stream_time_when_state_applied" field</summary>
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void ClearStreamTimeWhenStateApplied() {
                  _hasBits0 &= ~4;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as TransportSetStreamGroupSpeed);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(TransportSetStreamGroupSpeed other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
                  if (TimeStateApplied != other.TimeStateApplied) return false;
                  if (StreamTimeWhenStateApplied != other.StreamTimeWhenStateApplied) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (HasSpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
                  if (HasTimeStateApplied) hash ^= TimeStateApplied.GetHashCode();
                  if (HasStreamTimeWhenStateApplied) hash ^= StreamTimeWhenStateApplied.GetHashCode();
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
                  if (HasSpeed) {
                    output.WriteRawTag(13);
                    output.WriteFloat(Speed);
                  }
                  if (HasTimeStateApplied) {
                    output.WriteRawTag(17);
                    output.WriteSFixed64(TimeStateApplied);
                  }
                  if (HasStreamTimeWhenStateApplied) {
                    output.WriteRawTag(25);
                    output.WriteSFixed64(StreamTimeWhenStateApplied);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (HasSpeed) {
                    size += 1 + 4;
                  }
                  if (HasTimeStateApplied) {
                    size += 1 + 8;
                  }
                  if (HasStreamTimeWhenStateApplied) {
                    size += 1 + 8;
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(TransportSetStreamGroupSpeed other) {
                  if (other == null) {
                    return;
                  }
                  if (other.HasSpeed) {
                    Speed = other.Speed;
                  }
                  if (other.HasTimeStateApplied) {
                    TimeStateApplied = other.TimeStateApplied;
                  }
                  if (other.HasStreamTimeWhenStateApplied) {
                    StreamTimeWhenStateApplied = other.StreamTimeWhenStateApplied;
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
                      case 13: {
                        Speed = input.ReadFloat();
                        break;
                      }
                      case 17: {
                        TimeStateApplied = input.ReadSFixed64();
                        break;
                      }
                      case 25: {
                        StreamTimeWhenStateApplied = input.ReadSFixed64();
                        break;
                      }
                    }
                  }
                }

              }

            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class ArmedPanelMapOp : pb::IMessage<ArmedPanelMapOp>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<ArmedPanelMapOp> _parser = new pb::MessageParser<ArmedPanelMapOp>(() => new ArmedPanelMapOp());
            private pb::UnknownFieldSet _unknownFields;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<ArmedPanelMapOp> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[7]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ArmedPanelMapOp() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ArmedPanelMapOp(ArmedPanelMapOp other) : this() {
              armedMapAdd_ = other.armedMapAdd_ != null ? other.armedMapAdd_.Clone() : null;
              armedMapRemove_ = other.armedMapRemove_ != null ? other.armedMapRemove_.Clone() : null;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public ArmedPanelMapOp Clone() {
              return new ArmedPanelMapOp(this);
            }

            /// <summary>Field number for the "armed_map_add" field.</summary>
            public const int ArmedMapAddFieldNumber = 100;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapAdd armedMapAdd_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapAdd ArmedMapAdd {
              get { return armedMapAdd_; }
              set {
                armedMapAdd_ = value;
              }
            }

            /// <summary>Field number for the "armed_map_remove" field.</summary>
            public const int ArmedMapRemoveFieldNumber = 101;
            private global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapRemove armedMapRemove_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapRemove ArmedMapRemove {
              get { return armedMapRemove_; }
              set {
                armedMapRemove_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as ArmedPanelMapOp);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(ArmedPanelMapOp other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!object.Equals(ArmedMapAdd, other.ArmedMapAdd)) return false;
              if (!object.Equals(ArmedMapRemove, other.ArmedMapRemove)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (armedMapAdd_ != null) hash ^= ArmedMapAdd.GetHashCode();
              if (armedMapRemove_ != null) hash ^= ArmedMapRemove.GetHashCode();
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
              if (armedMapAdd_ != null) {
                output.WriteRawTag(162, 6);
                output.WriteMessage(ArmedMapAdd);
              }
              if (armedMapRemove_ != null) {
                output.WriteRawTag(170, 6);
                output.WriteMessage(ArmedMapRemove);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (armedMapAdd_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(ArmedMapAdd);
              }
              if (armedMapRemove_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(ArmedMapRemove);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(ArmedPanelMapOp other) {
              if (other == null) {
                return;
              }
              if (other.armedMapAdd_ != null) {
                if (armedMapAdd_ == null) {
                  ArmedMapAdd = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapAdd();
                }
                ArmedMapAdd.MergeFrom(other.ArmedMapAdd);
              }
              if (other.armedMapRemove_ != null) {
                if (armedMapRemove_ == null) {
                  ArmedMapRemove = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapRemove();
                }
                ArmedMapRemove.MergeFrom(other.ArmedMapRemove);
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
                  case 802: {
                    if (armedMapAdd_ == null) {
                      ArmedMapAdd = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapAdd();
                    }
                    input.ReadMessage(ArmedMapAdd);
                    break;
                  }
                  case 810: {
                    if (armedMapRemove_ == null) {
                      ArmedMapRemove = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Types.ArmedPanelMapRemove();
                    }
                    input.ReadMessage(ArmedMapRemove);
                    break;
                  }
                }
              }
            }

            /// <summary>Container for nested types declared in the ArmedPanelMapOp message type.</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static partial class Types {
              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class ArmedPanelMapAdd : pb::IMessage<ArmedPanelMapAdd>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<ArmedPanelMapAdd> _parser = new pb::MessageParser<ArmedPanelMapAdd>(() => new ArmedPanelMapAdd());
                private pb::UnknownFieldSet _unknownFields;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<ArmedPanelMapAdd> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Descriptor.NestedTypes[0]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapAdd() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapAdd(ArmedPanelMapAdd other) : this() {
                  identifier_ = other.identifier_ != null ? other.identifier_.Clone() : null;
                  childPanel_ = other.childPanel_ != null ? other.childPanel_.Clone() : null;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapAdd Clone() {
                  return new ArmedPanelMapAdd(this);
                }

                /// <summary>Field number for the "identifier" field.</summary>
                public const int IdentifierFieldNumber = 1;
                private global::Pb.CmnSys.Gid identifier_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.Gid Identifier {
                  get { return identifier_; }
                  set {
                    identifier_ = value;
                  }
                }

                /// <summary>Field number for the "child_panel" field.</summary>
                public const int ChildPanelFieldNumber = 2;
                private global::Pb.CmnSys.SavedViews.ChildPanel childPanel_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.SavedViews.ChildPanel ChildPanel {
                  get { return childPanel_; }
                  set {
                    childPanel_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as ArmedPanelMapAdd);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(ArmedPanelMapAdd other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (!object.Equals(Identifier, other.Identifier)) return false;
                  if (!object.Equals(ChildPanel, other.ChildPanel)) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (identifier_ != null) hash ^= Identifier.GetHashCode();
                  if (childPanel_ != null) hash ^= ChildPanel.GetHashCode();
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
                  if (identifier_ != null) {
                    output.WriteRawTag(10);
                    output.WriteMessage(Identifier);
                  }
                  if (childPanel_ != null) {
                    output.WriteRawTag(18);
                    output.WriteMessage(ChildPanel);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (identifier_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Identifier);
                  }
                  if (childPanel_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildPanel);
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(ArmedPanelMapAdd other) {
                  if (other == null) {
                    return;
                  }
                  if (other.identifier_ != null) {
                    if (identifier_ == null) {
                      Identifier = new global::Pb.CmnSys.Gid();
                    }
                    Identifier.MergeFrom(other.Identifier);
                  }
                  if (other.childPanel_ != null) {
                    if (childPanel_ == null) {
                      ChildPanel = new global::Pb.CmnSys.SavedViews.ChildPanel();
                    }
                    ChildPanel.MergeFrom(other.ChildPanel);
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
                      case 10: {
                        if (identifier_ == null) {
                          Identifier = new global::Pb.CmnSys.Gid();
                        }
                        input.ReadMessage(Identifier);
                        break;
                      }
                      case 18: {
                        if (childPanel_ == null) {
                          ChildPanel = new global::Pb.CmnSys.SavedViews.ChildPanel();
                        }
                        input.ReadMessage(ChildPanel);
                        break;
                      }
                    }
                  }
                }

              }

              [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
              public sealed partial class ArmedPanelMapRemove : pb::IMessage<ArmedPanelMapRemove>
                  , pb::IBufferMessage
              {
                private static readonly pb::MessageParser<ArmedPanelMapRemove> _parser = new pb::MessageParser<ArmedPanelMapRemove>(() => new ArmedPanelMapRemove());
                private pb::UnknownFieldSet _unknownFields;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pb::MessageParser<ArmedPanelMapRemove> Parser { get { return _parser; } }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public static pbr::MessageDescriptor Descriptor {
                  get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp.Descriptor.NestedTypes[1]; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                pbr::MessageDescriptor pb::IMessage.Descriptor {
                  get { return Descriptor; }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapRemove() {
                  OnConstruction();
                }

                partial void OnConstruction();

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapRemove(ArmedPanelMapRemove other) : this() {
                  identifier_ = other.identifier_ != null ? other.identifier_.Clone() : null;
                  _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public ArmedPanelMapRemove Clone() {
                  return new ArmedPanelMapRemove(this);
                }

                /// <summary>Field number for the "identifier" field.</summary>
                public const int IdentifierFieldNumber = 1;
                private global::Pb.CmnSys.Gid identifier_;
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public global::Pb.CmnSys.Gid Identifier {
                  get { return identifier_; }
                  set {
                    identifier_ = value;
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override bool Equals(object other) {
                  return Equals(other as ArmedPanelMapRemove);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public bool Equals(ArmedPanelMapRemove other) {
                  if (ReferenceEquals(other, null)) {
                    return false;
                  }
                  if (ReferenceEquals(other, this)) {
                    return true;
                  }
                  if (!object.Equals(Identifier, other.Identifier)) return false;
                  return Equals(_unknownFields, other._unknownFields);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public override int GetHashCode() {
                  int hash = 1;
                  if (identifier_ != null) hash ^= Identifier.GetHashCode();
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
                  if (identifier_ != null) {
                    output.WriteRawTag(10);
                    output.WriteMessage(Identifier);
                  }
                  if (_unknownFields != null) {
                    _unknownFields.WriteTo(ref output);
                  }
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public int CalculateSize() {
                  int size = 0;
                  if (identifier_ != null) {
                    size += 1 + pb::CodedOutputStream.ComputeMessageSize(Identifier);
                  }
                  if (_unknownFields != null) {
                    size += _unknownFields.CalculateSize();
                  }
                  return size;
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
                public void MergeFrom(ArmedPanelMapRemove other) {
                  if (other == null) {
                    return;
                  }
                  if (other.identifier_ != null) {
                    if (identifier_ == null) {
                      Identifier = new global::Pb.CmnSys.Gid();
                    }
                    Identifier.MergeFrom(other.Identifier);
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
                      case 10: {
                        if (identifier_ == null) {
                          Identifier = new global::Pb.CmnSys.Gid();
                        }
                        input.ReadMessage(Identifier);
                        break;
                      }
                    }
                  }
                }

              }

            }

          }

          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed partial class SavedViewSetLogicalId : pb::IMessage<SavedViewSetLogicalId>
              , pb::IBufferMessage
          {
            private static readonly pb::MessageParser<SavedViewSetLogicalId> _parser = new pb::MessageParser<SavedViewSetLogicalId>(() => new SavedViewSetLogicalId());
            private pb::UnknownFieldSet _unknownFields;
            private int _hasBits0;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pb::MessageParser<SavedViewSetLogicalId> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public static pbr::MessageDescriptor Descriptor {
              get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Descriptor.NestedTypes[8]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLogicalId() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLogicalId(SavedViewSetLogicalId other) : this() {
              _hasBits0 = other._hasBits0;
              logicalId_ = other.logicalId_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public SavedViewSetLogicalId Clone() {
              return new SavedViewSetLogicalId(this);
            }

            /// <summary>Field number for the "logical_id" field.</summary>
            public const int LogicalIdFieldNumber = 1;
            private readonly static uint LogicalIdDefaultValue = 0;

            private uint logicalId_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public uint LogicalId {
              get { if ((_hasBits0 & 1) != 0) { return logicalId_; } else { return LogicalIdDefaultValue; } }
              set {
                _hasBits0 |= 1;
                logicalId_ = value;
              }
            }
            /// <summary>Gets whether the "logical_id" field is set</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool HasLogicalId {
              get { return (_hasBits0 & 1) != 0; }
            }
            /// <summary>Clears the value of the "logical_id" field</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void ClearLogicalId() {
              _hasBits0 &= ~1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override bool Equals(object other) {
              return Equals(other as SavedViewSetLogicalId);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public bool Equals(SavedViewSetLogicalId other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (LogicalId != other.LogicalId) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public override int GetHashCode() {
              int hash = 1;
              if (HasLogicalId) hash ^= LogicalId.GetHashCode();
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
              if (HasLogicalId) {
                output.WriteRawTag(8);
                output.WriteUInt32(LogicalId);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public int CalculateSize() {
              int size = 0;
              if (HasLogicalId) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LogicalId);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
            public void MergeFrom(SavedViewSetLogicalId other) {
              if (other == null) {
                return;
              }
              if (other.HasLogicalId) {
                LogicalId = other.LogicalId;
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
                  case 8: {
                    LogicalId = input.ReadUInt32();
                    break;
                  }
                }
              }
            }

          }
  
  }
            
        private static readonly pb::MessageParser<SavedViewOp> _parser = new pb::MessageParser<SavedViewOp>(() => new SavedViewOp());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<SavedViewOp> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SavedViewOp() {
          OnConstruction();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SavedViewOp(SavedViewOp other) : this() {
          editingUserId_ = other.editingUserId_;
          editingUserName_ = other.editingUserName_;
          setName_ = other.setName_ != null ? other.setName_.Clone() : null;
          setMaximized_ = other.setMaximized_ != null ? other.setMaximized_.Clone() : null;
          setLayout_ = other.setLayout_ != null ? other.setLayout_.Clone() : null;
          setChildPanel_ = other.setChildPanel_ != null ? other.setChildPanel_.Clone() : null;
          swapChildPanels_ = other.swapChildPanels_ != null ? other.swapChildPanels_.Clone() : null;
          transportOp_ = other.transportOp_ != null ? other.transportOp_.Clone() : null;
          childPanelOp_ = other.childPanelOp_ != null ? other.childPanelOp_.Clone() : null;
          armedPanelMapOp_ = other.armedPanelMapOp_ != null ? other.armedPanelMapOp_.Clone() : null;
          setLogicalId_ = other.setLogicalId_ != null ? other.setLogicalId_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public SavedViewOp Clone() {
          return new SavedViewOp(this);
        }

        /// <summary>Field number for the "editing_user_id" field.</summary>
        public const int EditingUserIdFieldNumber = 1;
        private readonly static pb::ByteString EditingUserIdDefaultValue = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString EditingUserId {
          get { return editingUserId_ ?? EditingUserIdDefaultValue; }
          set {
            editingUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "editing_user_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasEditingUserId {
          get { return editingUserId_ != null; }
        }
        /// <summary>Clears the value of the "editing_user_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearEditingUserId() {
          editingUserId_ = null;
        }

        /// <summary>Field number for the "editing_user_name" field.</summary>
        public const int EditingUserNameFieldNumber = 2;
        private readonly static string EditingUserNameDefaultValue = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string EditingUserName {
          get { return editingUserName_ ?? EditingUserNameDefaultValue; }
          set {
            editingUserName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "editing_user_name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasEditingUserName {
          get { return editingUserName_ != null; }
        }
        /// <summary>Clears the value of the "editing_user_name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearEditingUserName() {
          editingUserName_ = null;
        }

        /// <summary>Field number for the "set_name" field.</summary>
        public const int SetNameFieldNumber = 100;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetName SetName {
          get { return setName_; }
          set {
            setName_ = value;
          }
        }

        /// <summary>Field number for the "set_maximized" field.</summary>
        public const int SetMaximizedFieldNumber = 101;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetMaximized SetMaximized {
          get { return setMaximized_; }
          set {
            setMaximized_ = value;
          }
        }

        /// <summary>Field number for the "set_layout" field.</summary>
        public const int SetLayoutFieldNumber = 102;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLayout SetLayout {
          get { return setLayout_; }
          set {
            setLayout_ = value;
          }
        }

        /// <summary>Field number for the "set_child_panel" field.</summary>
        public const int SetChildPanelFieldNumber = 103;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetChildPanel SetChildPanel {
          get { return setChildPanel_; }
          set {
            setChildPanel_ = value;
          }
        }

        /// <summary>Field number for the "swap_child_panels" field.</summary>
        public const int SwapChildPanelsFieldNumber = 104;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSwapChildPanels SwapChildPanels {
          get { return swapChildPanels_; }
          set {
            swapChildPanels_ = value;
          }
        }

        /// <summary>Field number for the "transport_op" field.</summary>
        public const int TransportOpFieldNumber = 106;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp TransportOp {
          get { return transportOp_; }
          set {
            transportOp_ = value;
          }
        }

        /// <summary>Field number for the "child_panel_op" field.</summary>
        public const int ChildPanelOpFieldNumber = 107;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp ChildPanelOp {
          get { return childPanelOp_; }
          set {
            childPanelOp_ = value;
          }
        }

        /// <summary>Field number for the "armed_panel_map_op" field.</summary>
        public const int ArmedPanelMapOpFieldNumber = 108;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp ArmedPanelMapOp {
          get { return armedPanelMapOp_; }
          set {
            armedPanelMapOp_ = value;
          }
        }

        /// <summary>Field number for the "set_logical_id" field.</summary>
        public const int SetLogicalIdFieldNumber = 109;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLogicalId SetLogicalId {
          get { return setLogicalId_; }
          set {
            setLogicalId_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as SavedViewOp);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(SavedViewOp other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (EditingUserId != other.EditingUserId) return false;
          if (EditingUserName != other.EditingUserName) return false;
          if (!object.Equals(SetName, other.SetName)) return false;
          if (!object.Equals(SetMaximized, other.SetMaximized)) return false;
          if (!object.Equals(SetLayout, other.SetLayout)) return false;
          if (!object.Equals(SetChildPanel, other.SetChildPanel)) return false;
          if (!object.Equals(SwapChildPanels, other.SwapChildPanels)) return false;
          if (!object.Equals(TransportOp, other.TransportOp)) return false;
          if (!object.Equals(ChildPanelOp, other.ChildPanelOp)) return false;
          if (!object.Equals(ArmedPanelMapOp, other.ArmedPanelMapOp)) return false;
          if (!object.Equals(SetLogicalId, other.SetLogicalId)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (HasEditingUserId) hash ^= EditingUserId.GetHashCode();
          if (HasEditingUserName) hash ^= EditingUserName.GetHashCode();
          if (setName_ != null) hash ^= SetName.GetHashCode();
          if (setMaximized_ != null) hash ^= SetMaximized.GetHashCode();
          if (setLayout_ != null) hash ^= SetLayout.GetHashCode();
          if (setChildPanel_ != null) hash ^= SetChildPanel.GetHashCode();
          if (swapChildPanels_ != null) hash ^= SwapChildPanels.GetHashCode();
          if (transportOp_ != null) hash ^= TransportOp.GetHashCode();
          if (childPanelOp_ != null) hash ^= ChildPanelOp.GetHashCode();
          if (armedPanelMapOp_ != null) hash ^= ArmedPanelMapOp.GetHashCode();
          if (setLogicalId_ != null) hash ^= SetLogicalId.GetHashCode();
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
          if (HasEditingUserId) {
            output.WriteRawTag(10);
            output.WriteBytes(EditingUserId);
          }
          if (HasEditingUserName) {
            output.WriteRawTag(18);
            output.WriteString(EditingUserName);
          }
          if (setName_ != null) {
            output.WriteRawTag(162, 6);
            output.WriteMessage(SetName);
          }
          if (setMaximized_ != null) {
            output.WriteRawTag(170, 6);
            output.WriteMessage(SetMaximized);
          }
          if (setLayout_ != null) {
            output.WriteRawTag(178, 6);
            output.WriteMessage(SetLayout);
          }
          if (setChildPanel_ != null) {
            output.WriteRawTag(186, 6);
            output.WriteMessage(SetChildPanel);
          }
          if (swapChildPanels_ != null) {
            output.WriteRawTag(194, 6);
            output.WriteMessage(SwapChildPanels);
          }
          if (transportOp_ != null) {
            output.WriteRawTag(210, 6);
            output.WriteMessage(TransportOp);
          }
          if (childPanelOp_ != null) {
            output.WriteRawTag(218, 6);
            output.WriteMessage(ChildPanelOp);
          }
          if (armedPanelMapOp_ != null) {
            output.WriteRawTag(226, 6);
            output.WriteMessage(ArmedPanelMapOp);
          }
          if (setLogicalId_ != null) {
            output.WriteRawTag(234, 6);
            output.WriteMessage(SetLogicalId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (HasEditingUserId) {
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(EditingUserId);
          }
          if (HasEditingUserName) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(EditingUserName);
          }
          if (setName_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetName);
          }
          if (setMaximized_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetMaximized);
          }
          if (setLayout_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetLayout);
          }
          if (setChildPanel_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetChildPanel);
          }
          if (swapChildPanels_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SwapChildPanels);
          }
          if (transportOp_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(TransportOp);
          }
          if (childPanelOp_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChildPanelOp);
          }
          if (armedPanelMapOp_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ArmedPanelMapOp);
          }
          if (setLogicalId_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetLogicalId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(SavedViewOp other) {
          if (other == null) {
            return;
          }
          if (other.HasEditingUserId) {
            EditingUserId = other.EditingUserId;
          }
          if (other.HasEditingUserName) {
            EditingUserName = other.EditingUserName;
          }
          if (other.setName_ != null) {
            if (setName_ == null) {
              SetName = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetName();
            }
            SetName.MergeFrom(other.SetName);
          }
          if (other.setMaximized_ != null) {
            if (setMaximized_ == null) {
              SetMaximized = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetMaximized();
            }
            SetMaximized.MergeFrom(other.SetMaximized);
          }
          if (other.setLayout_ != null) {
            if (setLayout_ == null) {
              SetLayout = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLayout();
            }
            SetLayout.MergeFrom(other.SetLayout);
          }
          if (other.setChildPanel_ != null) {
            if (setChildPanel_ == null) {
              SetChildPanel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetChildPanel();
            }
            SetChildPanel.MergeFrom(other.SetChildPanel);
          }
          if (other.swapChildPanels_ != null) {
            if (swapChildPanels_ == null) {
              SwapChildPanels = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSwapChildPanels();
            }
            SwapChildPanels.MergeFrom(other.SwapChildPanels);
          }
          if (other.transportOp_ != null) {
            if (transportOp_ == null) {
              TransportOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp();
            }
            TransportOp.MergeFrom(other.TransportOp);
          }
          if (other.childPanelOp_ != null) {
            if (childPanelOp_ == null) {
              ChildPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp();
            }
            ChildPanelOp.MergeFrom(other.ChildPanelOp);
          }
          if (other.armedPanelMapOp_ != null) {
            if (armedPanelMapOp_ == null) {
              ArmedPanelMapOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp();
            }
            ArmedPanelMapOp.MergeFrom(other.ArmedPanelMapOp);
          }
          if (other.setLogicalId_ != null) {
            if (setLogicalId_ == null) {
              SetLogicalId = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLogicalId();
            }
            SetLogicalId.MergeFrom(other.SetLogicalId);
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
              case 10: {
                EditingUserId = input.ReadBytes();
                break;
              }
              case 18: {
                EditingUserName = input.ReadString();
                break;
              }
              case 802: {
                if (setName_ == null) {
                  SetName = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetName();
                }
                input.ReadMessage(SetName);
                break;
              }
              case 810: {
                if (setMaximized_ == null) {
                  SetMaximized = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetMaximized();
                }
                input.ReadMessage(SetMaximized);
                break;
              }
              case 818: {
                if (setLayout_ == null) {
                  SetLayout = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLayout();
                }
                input.ReadMessage(SetLayout);
                break;
              }
              case 826: {
                if (setChildPanel_ == null) {
                  SetChildPanel = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetChildPanel();
                }
                input.ReadMessage(SetChildPanel);
                break;
              }
              case 834: {
                if (swapChildPanels_ == null) {
                  SwapChildPanels = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSwapChildPanels();
                }
                input.ReadMessage(SwapChildPanels);
                break;
              }
              case 850: {
                if (transportOp_ == null) {
                  TransportOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.TransportOp();
                }
                input.ReadMessage(TransportOp);
                break;
              }
              case 858: {
                if (childPanelOp_ == null) {
                  ChildPanelOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ChildPanelOp();
                }
                input.ReadMessage(ChildPanelOp);
                break;
              }
              case 866: {
                if (armedPanelMapOp_ == null) {
                  ArmedPanelMapOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.ArmedPanelMapOp();
                }
                input.ReadMessage(ArmedPanelMapOp);
                break;
              }
              case 874: {
                if (setLogicalId_ == null) {
                  SetLogicalId = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp.Types.SavedViewSetLogicalId();
                }
                input.ReadMessage(SetLogicalId);
                break;
              }
            }
          }
        }
  
  }
        
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class CompleteUpdate : pb::IMessage<CompleteUpdate>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<CompleteUpdate> _parser = new pb::MessageParser<CompleteUpdate>(() => new CompleteUpdate());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<CompleteUpdate> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Pb.CmnSys.SavedViews.StateChange.StateChange.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CompleteUpdate() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CompleteUpdate(CompleteUpdate other) : this() {
          currentState_ = other.currentState_ != null ? other.currentState_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CompleteUpdate Clone() {
          return new CompleteUpdate(this);
        }

        /// <summary>Field number for the "current_state" field.</summary>
        public const int CurrentStateFieldNumber = 1;
        private global::Pb.CmnSys.SavedViews.SavedView currentState_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.SavedViews.SavedView CurrentState {
          get { return currentState_; }
          set {
            currentState_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as CompleteUpdate);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CompleteUpdate other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(CurrentState, other.CurrentState)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          if (currentState_ != null) hash ^= CurrentState.GetHashCode();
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
          if (currentState_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(CurrentState);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (currentState_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CompleteUpdate other) {
          if (other == null) {
            return;
          }
          if (other.currentState_ != null) {
            if (currentState_ == null) {
              CurrentState = new global::Pb.CmnSys.SavedViews.SavedView();
            }
            CurrentState.MergeFrom(other.CurrentState);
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
              case 10: {
                if (currentState_ == null) {
                  CurrentState = new global::Pb.CmnSys.SavedViews.SavedView();
                }
                input.ReadMessage(CurrentState);
                break;
              }
            }
          }
        }

      }
  
  }
    
    private static readonly pb::MessageParser<StateChange> _parser = new pb::MessageParser<StateChange>(() => new StateChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<StateChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SavedViews.StateChange.CmnSysSavedViewsStateChangeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StateChange() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StateChange(StateChange other) : this() {
      _hasBits0 = other._hasBits0;
      savedViewGid_ = other.savedViewGid_ != null ? other.savedViewGid_.Clone() : null;
      type_ = other.type_;
      stateChangeId_ = other.stateChangeId_;
      completeUpdate_ = other.completeUpdate_ != null ? other.completeUpdate_.Clone() : null;
      savedViewOp_ = other.savedViewOp_ != null ? other.savedViewOp_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StateChange Clone() {
      return new StateChange(this);
    }

    /// <summary>Field number for the "saved_view_gid" field.</summary>
    public const int SavedViewGidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid SavedViewGid {
      get { return savedViewGid_; }
      set {
        savedViewGid_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private readonly static global::Pb.CmnSys.SavedViews.StateChange.StateChangeType TypeDefaultValue = global::Pb.CmnSys.SavedViews.StateChange.StateChangeType.CompleteUpdate;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SavedViews.StateChange.StateChangeType Type {
      get { if ((_hasBits0 & 1) != 0) { return type_; } else { return TypeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        type_ = value;
      }
    }
    /// <summary>Gets whether the "type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearType() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "state_change_id" field.</summary>
    public const int StateChangeIdFieldNumber = 3;
    private readonly static pb::ByteString StateChangeIdDefaultValue = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString StateChangeId {
      get { return stateChangeId_ ?? StateChangeIdDefaultValue; }
      set {
        stateChangeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "state_change_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStateChangeId {
      get { return stateChangeId_ != null; }
    }
    /// <summary>Clears the value of the "state_change_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStateChangeId() {
      stateChangeId_ = null;
    }

    /// <summary>Field number for the "complete_update" field.</summary>
    public const int CompleteUpdateFieldNumber = 100;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.CompleteUpdate CompleteUpdate {
      get { return completeUpdate_; }
      set {
        completeUpdate_ = value;
      }
    }

    /// <summary>Field number for the "saved_view_op" field.</summary>
    public const int SavedViewOpFieldNumber = 101;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp SavedViewOp {
      get { return savedViewOp_; }
      set {
        savedViewOp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StateChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(StateChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SavedViewGid, other.SavedViewGid)) return false;
      if (Type != other.Type) return false;
      if (StateChangeId != other.StateChangeId) return false;
      if (!object.Equals(CompleteUpdate, other.CompleteUpdate)) return false;
      if (!object.Equals(SavedViewOp, other.SavedViewOp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (savedViewGid_ != null) hash ^= SavedViewGid.GetHashCode();
      if (HasType) hash ^= Type.GetHashCode();
      if (HasStateChangeId) hash ^= StateChangeId.GetHashCode();
      if (completeUpdate_ != null) hash ^= CompleteUpdate.GetHashCode();
      if (savedViewOp_ != null) hash ^= SavedViewOp.GetHashCode();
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
      if (savedViewGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SavedViewGid);
      }
      if (HasType) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (HasStateChangeId) {
        output.WriteRawTag(26);
        output.WriteBytes(StateChangeId);
      }
      if (completeUpdate_ != null) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(CompleteUpdate);
      }
      if (savedViewOp_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(SavedViewOp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (savedViewGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SavedViewGid);
      }
      if (HasType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (HasStateChangeId) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(StateChangeId);
      }
      if (completeUpdate_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CompleteUpdate);
      }
      if (savedViewOp_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SavedViewOp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(StateChange other) {
      if (other == null) {
        return;
      }
      if (other.savedViewGid_ != null) {
        if (savedViewGid_ == null) {
          SavedViewGid = new global::Pb.CmnSys.Gid();
        }
        SavedViewGid.MergeFrom(other.SavedViewGid);
      }
      if (other.HasType) {
        Type = other.Type;
      }
      if (other.HasStateChangeId) {
        StateChangeId = other.StateChangeId;
      }
      if (other.completeUpdate_ != null) {
        if (completeUpdate_ == null) {
          CompleteUpdate = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.CompleteUpdate();
        }
        CompleteUpdate.MergeFrom(other.CompleteUpdate);
      }
      if (other.savedViewOp_ != null) {
        if (savedViewOp_ == null) {
          SavedViewOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp();
        }
        SavedViewOp.MergeFrom(other.SavedViewOp);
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
          case 10: {
            if (savedViewGid_ == null) {
              SavedViewGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SavedViewGid);
            break;
          }
          case 16: {
            Type = (global::Pb.CmnSys.SavedViews.StateChange.StateChangeType) input.ReadEnum();
            break;
          }
          case 26: {
            StateChangeId = input.ReadBytes();
            break;
          }
          case 802: {
            if (completeUpdate_ == null) {
              CompleteUpdate = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.CompleteUpdate();
            }
            input.ReadMessage(CompleteUpdate);
            break;
          }
          case 810: {
            if (savedViewOp_ == null) {
              SavedViewOp = new global::Pb.CmnSys.SavedViews.StateChange.StateChange.Types.SavedViewOp();
            }
            input.ReadMessage(SavedViewOp);
            break;
          }
        }
      }
    }
  
  }
}
