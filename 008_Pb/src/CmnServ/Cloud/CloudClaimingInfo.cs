/*
 * Defines CloudClaimingInfo, a protobuf message with three optional, presence-tracked fields: an
 * int ClaimingType and two strings, ActivationCode and ClaimingEmail. Presence of the int lives in
 * bit 1 of _hasBits0, while a string counts as present when its backing field is non-null; getters
 * return 0 or "" for absent fields. Only present fields are sized, written, hashed and merged, in
 * field-number order and followed by any unknown fields. Its schema descriptor is entry 5 of the
 * message types held by CmnServCloudReflection, and the library streams call InternalMergeFrom and
 * InternalWriteTo for parsing and writing.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;

namespace Pb.CmnServ.Cloud
{
    public sealed class CloudClaimingInfo : IMessage<CloudClaimingInfo>, IMessage, IEquatable<CloudClaimingInfo>, IDeepCloneable<CloudClaimingInfo>, IBufferMessage
    {
        private static readonly MessageParser<CloudClaimingInfo> _parser = new MessageParser<CloudClaimingInfo>(() => new CloudClaimingInfo());
        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit value 1 records whether ClaimingType was set; this message uses no other bit.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<CloudClaimingInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            get { return global::Pb.CmnServ.Cloud.CmnServCloudReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudClaimingInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudClaimingInfo(CloudClaimingInfo other) : this() {
            // Copies the presence bits along with the values, so the clone reports the same Has*
            // results. Strings are immutable, so sharing their references is a full copy.
            _hasBits0 = other._hasBits0;
            claimingType_ = other.claimingType_;
            activationCode_ = other.activationCode_;
            claimingEmail_ = other.claimingEmail_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public CloudClaimingInfo Clone() {
            return new CloudClaimingInfo(this);
        }

        /// <summary>Field number for the "claimingType" field.</summary>
        public const int ClaimingTypeFieldNumber = 1;
        private static readonly int ClaimingTypeDefaultValue = 0;
        private int claimingType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int ClaimingType {
            // When the bit is clear this returns 0 even if claimingType_ still holds an earlier
            // value, because ClearClaimingType only clears the bit.
            get { if ((_hasBits0 & 1) != 0) { return claimingType_; } else { return ClaimingTypeDefaultValue; } }
            set {
                // Any assignment, even of 0, marks the field present, so it will be written to the
                // wire.
                _hasBits0 |= 1;
                claimingType_ = value;
            }
        }
        /// <summary>Gets whether the "claimingType" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasClaimingType {
            get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "claimingType" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearClaimingType() {
            // Leaves claimingType_ as it was; the getter hides the stale value until the next set.
            _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "activationCode" field.</summary>
        public const int ActivationCodeFieldNumber = 2;
        private static readonly string ActivationCodeDefaultValue = "";
        private string activationCode_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ActivationCode {
            get { return activationCode_ ?? ActivationCodeDefaultValue; }
            set {
                // ProtoPreconditions rejects null, so ClearActivationCode is the way to make the
                // field absent. Setting "" marks it present and writes an empty string.
                activationCode_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "activationCode" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasActivationCode {
            // Presence means null versus non-null, so an empty string counts as set.
            get { return activationCode_ != null; }
        }
        /// <summary>Clears the value of the "activationCode" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearActivationCode() {
            activationCode_ = null;
        }

        /// <summary>Field number for the "claimingEmail" field.</summary>
        public const int ClaimingEmailFieldNumber = 3;
        private static readonly string ClaimingEmailDefaultValue = "";
        private string claimingEmail_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string ClaimingEmail {
            get { return claimingEmail_ ?? ClaimingEmailDefaultValue; }
            set {
                // Follows the same rule as ActivationCode: null is rejected, and
                // ClearClaimingEmail is the way to unset the field.
                claimingEmail_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "claimingEmail" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasClaimingEmail {
            get { return claimingEmail_ != null; }
        }
        /// <summary>Clears the value of the "claimingEmail" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearClaimingEmail() {
            claimingEmail_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as CloudClaimingInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(CloudClaimingInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares through the getters, so an absent field compares equal to one explicitly
            // set to its default value.
            if (ClaimingType != other.ClaimingType) return false;
            if (ActivationCode != other.ActivationCode) return false;
            if (ClaimingEmail != other.ClaimingEmail) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            // Each field is XORed in only when present; an empty message hashes to the seed 1.
            if (HasClaimingType) hash ^= ClaimingType.GetHashCode();
            if (HasActivationCode) hash ^= ActivationCode.GetHashCode();
            if (HasClaimingEmail) hash ^= ClaimingEmail.GetHashCode();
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
            if (HasClaimingType) {
                // 8 is field 1 as a varint, (1 << 3) | 0. 18 is field 2 and 26 is field 3, both
                // length-delimited: (2 << 3) | 2 and (3 << 3) | 2.
                output.WriteRawTag(8);
                output.WriteInt32(ClaimingType);
            }
            if (HasActivationCode) {
                output.WriteRawTag(18);
                output.WriteString(ActivationCode);
            }
            if (HasClaimingEmail) {
                output.WriteRawTag(26);
                output.WriteString(ClaimingEmail);
            }
            // Unknown fields are written last, whatever position they had in the parsed input.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasClaimingType) {
                // Each of these tags fits in one byte, hence the 1. Example: ClaimingType 300
                // takes 2 varint bytes, 3 in total, while a negative value takes 10 varint bytes,
                // 11 in total.
                size += 1 + CodedOutputStream.ComputeInt32Size(ClaimingType);
            }
            if (HasActivationCode) {
                // Example: ActivationCode "abc" costs 1 tag + 1 length + 3 bytes = 5.
                size += 1 + CodedOutputStream.ComputeStringSize(ActivationCode);
            }
            if (HasClaimingEmail) {
                size += 1 + CodedOutputStream.ComputeStringSize(ClaimingEmail);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CloudClaimingInfo other) {
            if (other == null) {
                return;
            }
            // Only fields present in other are copied, so an absent field there never erases a
            // value here; present ones overwrite.
            if (other.HasClaimingType) {
                ClaimingType = other.ClaimingType;
            }
            if (other.HasActivationCode) {
                ActivationCode = other.ActivationCode;
            }
            if (other.HasClaimingEmail) {
                ClaimingEmail = other.ClaimingEmail;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            // Loops until ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Tags not matched below are kept in _unknownFields and written back on
                        // output. This includes a known field number arriving with another wire
                        // type, because only the exact tags 8, 18 and 26 match.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        // Goes through the setter, so the presence bit is set; if the field
                        // appears more than once, the last value wins.
                        ClaimingType = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        // ReadString yields a non-null string, so the setter's null check passes
                        // and the field becomes present even when empty.
                        ActivationCode = input.ReadString();
                        break;
                    }
                    case 26: {
                        ClaimingEmail = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

}
