using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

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
                                    public sealed class MapPanelNavigate : IMessage<MapPanelNavigate>, IEquatable<MapPanelNavigate>, IDeepCloneable<MapPanelNavigate>, IBufferMessage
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
                                    }

                                    public sealed class MapPanelSetROI : IMessage<MapPanelSetROI>, IEquatable<MapPanelSetROI>, IDeepCloneable<MapPanelSetROI>, IBufferMessage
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
                    }
                }
            }
        }
    }
}
