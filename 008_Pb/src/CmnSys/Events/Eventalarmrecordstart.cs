#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Events {

    /// <summary>
    /// *
    /// EventAlarmRecordStart
    /// ---------------------
    /// 
    /// A alarm record start was done by a manual action. Begins the monitoring and generation of records.
    /// </summary>
    public sealed partial class EventAlarmRecordStart : pb::IMessage<EventAlarmRecordStart>
        , pb::IBufferMessage
    {
        private static readonly pb::MessageParser<EventAlarmRecordStart> _parser = new pb::MessageParser<EventAlarmRecordStart>(() => new EventAlarmRecordStart());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<EventAlarmRecordStart> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[221]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventAlarmRecordStart() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventAlarmRecordStart(EventAlarmRecordStart other) : this() {
            alarmId_ = other.alarmId_ != null ? other.alarmId_.Clone() : null;
            alarmName_ = other.alarmName_;
            alarmTrigger_ = other.alarmTrigger_ != null ? other.alarmTrigger_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public EventAlarmRecordStart Clone() {
            return new EventAlarmRecordStart(this);
        }

        /// <summary>Field number for the "alarm_id" field.</summary>
        public const int AlarmIdFieldNumber = 1;
        private global::Pb.Legacy.Eagle.Uuid alarmId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Legacy.Eagle.Uuid AlarmId {
            get { return alarmId_; }
            set {
                alarmId_ = value;
            }
        }

        /// <summary>Field number for the "alarm_name" field.</summary>
        public const int AlarmNameFieldNumber = 2;
        private static readonly string AlarmNameDefaultValue = "";

        private string alarmName_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string AlarmName {
            get { return alarmName_ ?? AlarmNameDefaultValue; }
            set {
                alarmName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "alarm_name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasAlarmName {
            get { return alarmName_ != null; }
        }
        /// <summary>Clears the value of the "alarm_name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAlarmName() {
            alarmName_ = null;
        }

        /// <summary>Field number for the "alarm_trigger" field.</summary>
        public const int AlarmTriggerFieldNumber = 3;
        private global::Pb.CmnSys.Alarms.AlarmTrigger alarmTrigger_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Alarms.AlarmTrigger AlarmTrigger {
            get { return alarmTrigger_; }
            set {
                alarmTrigger_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as EventAlarmRecordStart);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(EventAlarmRecordStart other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(AlarmId, other.AlarmId)) return false;
            if (AlarmName != other.AlarmName) return false;
            if (!object.Equals(AlarmTrigger, other.AlarmTrigger)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (alarmId_ != null) hash ^= AlarmId.GetHashCode();
            if (HasAlarmName) hash ^= AlarmName.GetHashCode();
            if (alarmTrigger_ != null) hash ^= AlarmTrigger.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
            output.WriteRawMessage(this);
        #else
            if (alarmId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(AlarmId);
            }
            if (HasAlarmName) {
                output.WriteRawTag(18);
                output.WriteString(AlarmName);
            }
            if (alarmTrigger_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(AlarmTrigger);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        #endif
        }

        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (alarmId_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(AlarmId);
            }
            if (HasAlarmName) {
                output.WriteRawTag(18);
                output.WriteString(AlarmName);
            }
            if (alarmTrigger_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(AlarmTrigger);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }
        #endif

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (alarmId_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlarmId);
            }
            if (HasAlarmName) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(AlarmName);
            }
            if (alarmTrigger_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlarmTrigger);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(EventAlarmRecordStart other) {
            if (other == null) {
                return;
            }
            if (other.alarmId_ != null) {
                if (alarmId_ == null) {
                    AlarmId = new global::Pb.Legacy.Eagle.Uuid();
                }
                AlarmId.MergeFrom(other.AlarmId);
            }
            if (other.HasAlarmName) {
                AlarmName = other.AlarmName;
            }
            if (other.alarmTrigger_ != null) {
                if (alarmTrigger_ == null) {
                    AlarmTrigger = new global::Pb.CmnSys.Alarms.AlarmTrigger();
                }
                AlarmTrigger.MergeFrom(other.AlarmTrigger);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
            input.ReadRawMessage(this);
        #else
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        if (alarmId_ == null) {
                            AlarmId = new global::Pb.Legacy.Eagle.Uuid();
                        }
                        input.ReadMessage(AlarmId);
                        break;
                    }
                    case 18: {
                        AlarmName = input.ReadString();
                        break;
                    }
                    case 26: {
                        if (alarmTrigger_ == null) {
                            AlarmTrigger = new global::Pb.CmnSys.Alarms.AlarmTrigger();
                        }
                        input.ReadMessage(AlarmTrigger);
                        break;
                    }
                }
            }
        #endif
        }

        #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10: {
                    if (alarmId_ == null) {
                        AlarmId = new global::Pb.Legacy.Eagle.Uuid();
                    }
                    input.ReadMessage(AlarmId);
                    break;
                }
                case 18: {
                    AlarmName = input.ReadString();
                    break;
                }
                case 26: {
                    if (alarmTrigger_ == null) {
                        AlarmTrigger = new global::Pb.CmnSys.Alarms.AlarmTrigger();
                    }
                    input.ReadMessage(AlarmTrigger);
                    break;
                }
                }
            }
        }
        #endif

    }

}

#endregion Designer generated code
