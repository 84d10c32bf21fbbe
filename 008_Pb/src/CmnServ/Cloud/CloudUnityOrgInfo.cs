/*
 * Defines a protobuf message with one optional string field, OrgId, whose presence is tracked by
 * whether its backing field is null. Its schema descriptor is entry 6 of the message types held by
 * CmnServCloudReflection. The getter returns "" when the field is absent, and OrgId is hashed,
 * sized, written or merged only when present. Parsing and writing go through the library streams,
 * which call InternalMergeFrom and InternalWriteTo. Unrecognized tags are kept in _unknownFields
 * and written back after OrgId.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;

namespace Pb.CmnServ.Cloud
{
    public sealed class CloudUnityOrgInfo : IMessage<CloudUnityOrgInfo>, IMessage, IEquatable<CloudUnityOrgInfo>, IDeepCloneable<CloudUnityOrgInfo>, IBufferMessage
    {
        /// <summary>
        /// One parser is shared by all callers; its factory gives each parse a new, empty instance.
        /// </summary>
        private static readonly MessageParser<CloudUnityOrgInfo> _parser = new MessageParser<CloudUnityOrgInfo>(() => new CloudUnityOrgInfo());
        private UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<CloudUnityOrgInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            get { return global::Pb.CmnServ.Cloud.CmnServCloudReflection.Descriptor.MessageTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudUnityOrgInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudUnityOrgInfo(CloudUnityOrgInfo other) : this() {
            // Strings are immutable, so copying the reference is a full copy, and presence carries
            // over because null stays null.
            orgId_ = other.orgId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudUnityOrgInfo Clone() {
            return new CloudUnityOrgInfo(this);
        }

        /// <summary>Field number for the "orgId" field.</summary>
        public const int OrgIdFieldNumber = 1;
        private static readonly string OrgIdDefaultValue = "";
        private string orgId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string OrgId {
            // Returns "" when absent, so only HasOrgId tells an absent value from an empty string.
            get { return orgId_ ?? OrgIdDefaultValue; }
            set {
                // Null throws here; ClearOrgId is the only way back to absent.
                orgId_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "orgId" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasOrgId {
            // An empty string counts as present, since only null means unset.
            get { return orgId_ != null; }
        }
        /// <summary>Clears the value of the "orgId" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearOrgId() {
            orgId_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as CloudUnityOrgInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CloudUnityOrgInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares through the getter, so an absent OrgId equals one set to "".
            if (OrgId != other.OrgId) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            // OrgId is hashed only when present; with nothing set and no unknown fields the hash
            // stays 1.
            if (HasOrgId) hash ^= OrgId.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (HasOrgId) {
                // Tag 10 is field 1, length-delimited: (1 << 3) | 2.
                output.WriteRawTag(10);
                output.WriteString(OrgId);
            }
            if (_unknownFields != null) {
                // Unknown fields follow OrgId, so a parsed message is re-serialized with them
                // last.
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasOrgId) {
                // Example: OrgId "org1" costs 1 tag byte + 1 length byte + 4 bytes = 6.
                size += 1 + CodedOutputStream.ComputeStringSize(OrgId);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CloudUnityOrgInfo other) {
            if (other == null) {
                return;
            }
            // An absent OrgId in other leaves this one unchanged; a present one overwrites it.
            if (other.HasOrgId) {
                OrgId = other.OrgId;
            }
            // Unknown fields from other are combined with this message's own.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unrecognized tags are preserved rather than skipped, so re-serializing
                        // keeps them.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // If tag 10 appears more than once, each read overwrites the last, so the
                        // final value wins.
                        OrgId = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

}
