/*
 * Carries one optional unsigned number, AnomalyVerbosity, under field number 2, and reads and
 * writes it in protobuf binary form. A presence bit records whether it was set. The getter returns
 * 0 until the value is set, and serialization, sizing, hashing and merging include the field only
 * while bit 1 of _hasBits0 is on. Unrecognised input fields are collected in _unknownFields and
 * written back after the known field.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Pb.Metadata.Annex {
    public sealed class Verbosity : pb::IMessage<Verbosity>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory creates an empty Verbosity for each parse.
        /// </summary>
        private static readonly pb::MessageParser<Verbosity> _parser = new pb::MessageParser<Verbosity>(() => new Verbosity());
        /// <summary>
        /// Returned while the field is unset, so an unset value and an explicit 0 read the same.
        /// </summary>
        private static readonly uint AnomalyVerbosityDefaultValue = 0;

        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Only bit 1 is used, marking AnomalyVerbosity as present.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Verbosity> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Entry 10 in the AnnexMetadataReflection message list; this index has to keep
            // matching Verbosity.
            get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[10]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Verbosity() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Verbosity(Verbosity other) : this() {
            // Presence is copied with the value so the copy serializes the same fields.
            _hasBits0 = other._hasBits0;
            anomalyVerbosity_ = other.anomalyVerbosity_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Verbosity Clone() {
            return new Verbosity(this);
        }

        /// <summary>Field number for the "anomalyVerbosity" field.</summary>
        public const int AnomalyVerbosityFieldNumber = 2;
        private uint anomalyVerbosity_;
        /// <summary>
        /// default 0
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public uint AnomalyVerbosity {
            // Returns the stored number only while bit 1 is set; after ClearAnomalyVerbosity the
            // old number remains in anomalyVerbosity_ but reads as 0.
            get { if ((_hasBits0 & 1) != 0) { return anomalyVerbosity_; } else { return AnomalyVerbosityDefaultValue; } }
            set {
                // Any assignment, 0 included, marks the field present.
                _hasBits0 |= 1;
                anomalyVerbosity_ = value;
            }
        }
        /// <summary>Gets whether the "anomalyVerbosity" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasAnomalyVerbosity {
            get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "anomalyVerbosity" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearAnomalyVerbosity() {
            _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as Verbosity);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Verbosity other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares through the getter, so an unset field and an explicit 0 are equal.
            if (AnomalyVerbosity != other.AnomalyVerbosity) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            // A uint hashes to its own value, so a present 0 leaves the hash at 1 like an unset
            // field, keeping hashing consistent with Equals; a value of 5 gives 1 ^ 5 = 4.
            if (HasAnomalyVerbosity) hash ^= AnomalyVerbosity.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (HasAnomalyVerbosity) {
                // Tag 16 is field 2 with varint wire type 0, (2 << 3) | 0, and the number follows
                // as a varint.
                output.WriteRawTag(16);
                output.WriteUInt32(AnomalyVerbosity);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasAnomalyVerbosity) {
                // One tag byte plus the varint length of the value: 1 byte for 0 to 127, 2 for 128
                // to 16383, up to 5 for the largest uint; for 300 the total is 3.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AnomalyVerbosity);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Verbosity other) {
            // A null source is ignored.
            if (other == null) {
                return;
            }
            // Copies only when other has the field; otherwise this message keeps its own value and
            // presence.
            if (other.HasAnomalyVerbosity) {
                AnomalyVerbosity = other.AnomalyVerbosity;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Loops until ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Any tag other than 16 is stored as an unknown field, including field 2
                        // sent with another wire type.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 16: {
                        // A repeated tag overwrites the earlier value, so the last one in the
                        // input wins.
                        AnomalyVerbosity = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }
}
