/*
 * Wraps two optional nested messages, one at field 1 and one at field 2, and reads and writes them
 * in protocol buffer wire format through the Google.Protobuf runtime. A null field means absent
 * and is skipped by every write, size, comparison, hash and merge step. Reading enters via Parser
 * or MergeFrom(CodedInputStream) and lands in InternalMergeFrom. Writing enters via WriteTo and
 * lands in InternalWriteTo, whose byte count CalculateSize has to predict exactly.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Pb.Metadata.Annex {

    #region Messages
    public sealed class TamperContainer : pb::IMessage<TamperContainer>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Static parser whose factory yields a new empty TamperContainer for every message it
        /// reads.
        /// </summary>
        private static readonly pb::MessageParser<TamperContainer> _parser = new pb::MessageParser<TamperContainer>(() => new TamperContainer());
        /// <summary>
        /// Null until the input carries a field this class does not handle; holding it lets such
        /// data be written back out unchanged.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<TamperContainer> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Looks up the descriptor by position in the reflection class's message type list, so
            // the index must follow the order of that list.
            get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[6]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TamperContainer() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TamperContainer(TamperContainer other) : this() {
            // Clones each nested message so the new container owns independent copies; an absent
            // field stays absent.
            tampering_ = other.tampering_ != null ? other.tampering_.Clone() : null;
            tamperDiagnostics_ = other.tamperDiagnostics_ != null ? other.tamperDiagnostics_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TamperContainer Clone() {
            return new TamperContainer(this);
        }
        #endregion

        /// <summary>
        /// Field 1 is written with tag (1 &lt;&lt; 3) | 2 = 10 and field 2 with (2 &lt;&lt; 3) | 2
        /// = 18, using the length-delimited wire type for nested messages.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int TamperingFieldNumber = 1;
        private global::Pb.Metadata.Annex.Tampering tampering_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.Tampering Tampering {
            get { return tampering_; }
            set {
                // Stores the reference as given, so the caller and this container share the
                // object; null removes the field.
                tampering_ = value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int TamperDiagnosticsFieldNumber = 2;
        private global::Pb.Metadata.Annex.TamperDiagnostics tamperDiagnostics_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.TamperDiagnostics TamperDiagnostics {
            get { return tamperDiagnostics_; }
            set {
                tamperDiagnostics_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as TamperContainer);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(TamperContainer other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(Tampering, other.Tampering)) return false;
            if (!object.Equals(TamperDiagnostics, other.TamperDiagnostics)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // XOR of the present fields' hashes on top of 1, so an empty container hashes to 1.
            int hash = 1;
            if (tampering_ != null) hash ^= Tampering.GetHashCode();
            if (tamperDiagnostics_ != null) hash ^= TamperDiagnostics.GetHashCode();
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
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (tampering_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Tampering);
            }
            if (tamperDiagnostics_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(TamperDiagnostics);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            // Counts one tag byte per present field plus the nested size with its varint length
            // prefix. A 3-byte Tampering and a 200-byte TamperDiagnostics give (1 + 1 + 3) + (1 +
            // 2 + 200) = 208, since 200 needs a two-byte varint.
            int size = 0;
            if (tampering_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tampering);
            }
            if (tamperDiagnostics_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TamperDiagnostics);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(TamperContainer other) {
            if (other == null) {
                return;
            }
            // Each field present in the source is merged into the existing nested message, and an
            // empty one is created first when it is absent here. The nested message is combined
            // field by field rather than swapped out, and a source without the field changes
            // nothing here.
            if (other.tampering_ != null) {
                if (tampering_ == null) {
                    Tampering = new global::Pb.Metadata.Annex.Tampering();
                }
                Tampering.MergeFrom(other.Tampering);
            }
            if (other.tamperDiagnostics_ != null) {
                if (tamperDiagnostics_ == null) {
                    TamperDiagnostics = new global::Pb.Metadata.Annex.TamperDiagnostics();
                }
                TamperDiagnostics.MergeFrom(other.TamperDiagnostics);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Reads tags until ReadTag yields 0 at the end of the data. Any tag other than 10 or
            // 18 is kept in the unknown field set, and a repeated field 1 or 2 is merged into the
            // nested message already read.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (tampering_ == null) {
                            Tampering = new global::Pb.Metadata.Annex.Tampering();
                        }
                        input.ReadMessage(Tampering);
                        break;
                    }
                    case 18: {
                        if (tamperDiagnostics_ == null) {
                            TamperDiagnostics = new global::Pb.Metadata.Annex.TamperDiagnostics();
                        }
                        input.ReadMessage(TamperDiagnostics);
                        break;
                    }
                }
            }
        }
    }

    #endregion
}

#endregion Designer generated code
