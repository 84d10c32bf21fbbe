/*
 * Holds up to four optional nested messages and converts them to and from the protocol buffer wire
 * format using the Google.Protobuf runtime. Each nested message lives in a nullable field, and
 * null means the field is absent, so every write, size, equality, hash and merge step skips null
 * fields. Parsing goes through the static Parser or MergeFrom(CodedInputStream), which hand
 * control to InternalMergeFrom. Serialisation goes through WriteTo, which reaches InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo emits, so the tags and null checks in
 * those two methods have to change together.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Pb.Metadata.Annex {

    #region Messages
    public sealed class DiagnosticsContainer : pb::IMessage<DiagnosticsContainer>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared by all callers; its factory lambda builds a fresh empty instance for each parse,
        /// so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<DiagnosticsContainer> _parser = new pb::MessageParser<DiagnosticsContainer>(() => new DiagnosticsContainer());
        /// <summary>
        /// Keeps fields whose tags this class does not recognise, so data from a newer schema
        /// survives a parse, merge, clone and write round trip; stays null until such a field
        /// arrives.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<DiagnosticsContainer> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Picks this message's descriptor by its position in the reflection class's list of
            // message types, so the index has to match the declaration order in that descriptor.
            get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[7]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        #region Constructors
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DiagnosticsContainer() {
        }

        /// <summary>
        /// Deep copy: each non-null submessage is cloned rather than shared, so changing the copy's
        /// nested messages leaves the original untouched; null fields stay null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DiagnosticsContainer(DiagnosticsContainer other) : this() {
            commonContainer_ = other.commonContainer_ != null ? other.commonContainer_.Clone() : null;
            fullSegmentationMask_ = other.fullSegmentationMask_ != null ? other.fullSegmentationMask_.Clone() : null;
            performanceStatistics_ = other.performanceStatistics_ != null ? other.performanceStatistics_.Clone() : null;
            valBarcodeTesting_ = other.valBarcodeTesting_ != null ? other.valBarcodeTesting_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DiagnosticsContainer Clone() {
            return new DiagnosticsContainer(this);
        }
        #endregion

        /// <summary>
        /// Field numbers fix the wire tags used below: tag = (field number &lt;&lt; 3) | 2, where 2
        /// is the length-delimited wire type, so field 1 gives 10, field 2 gives 18, field 3 gives
        /// 26 and field 4 gives 34.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int CommonContainerFieldNumber = 1;
        private global::Pb.Metadata.Annex.CommonContainer commonContainer_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.CommonContainer CommonContainer {
            get { return commonContainer_; }
            set {
                // No null check: assigning null clears the field, which is then left out of
                // writes, sizes and merges.
                commonContainer_ = value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int FullSegmentationMaskFieldNumber = 2;
        private global::Pb.Metadata.Annex.FullSegmentationMask fullSegmentationMask_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.FullSegmentationMask FullSegmentationMask {
            get { return fullSegmentationMask_; }
            set {
                fullSegmentationMask_ = value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int PerformanceStatisticsFieldNumber = 3;
        private global::Pb.Metadata.Annex.PerformanceStatistics performanceStatistics_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.PerformanceStatistics PerformanceStatistics {
            get { return performanceStatistics_; }
            set {
                performanceStatistics_ = value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public const int ValBarcodeTestingFieldNumber = 4;
        private global::Pb.Metadata.Annex.ValBarcodeTesting valBarcodeTesting_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Metadata.Annex.ValBarcodeTesting ValBarcodeTesting {
            get { return valBarcodeTesting_; }
            set {
                valBarcodeTesting_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as DiagnosticsContainer);
        }

        /// <summary>
        /// Returns false for null and true for the same instance, then compares each submessage
        /// with object.Equals, which treats two nulls as equal, and finally compares the unknown
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DiagnosticsContainer other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(CommonContainer, other.CommonContainer)) return false;
            if (!object.Equals(FullSegmentationMask, other.FullSegmentationMask)) return false;
            if (!object.Equals(PerformanceStatistics, other.PerformanceStatistics)) return false;
            if (!object.Equals(ValBarcodeTesting, other.ValBarcodeTesting)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each non-null field, so an absent field adds
            // nothing and two messages that Equals accepts get the same hash.
            int hash = 1;
            if (commonContainer_ != null) hash ^= CommonContainer.GetHashCode();
            if (fullSegmentationMask_ != null) hash ^= FullSegmentationMask.GetHashCode();
            if (performanceStatistics_ != null) hash ^= PerformanceStatistics.GetHashCode();
            if (valBarcodeTesting_ != null) hash ^= ValBarcodeTesting.GetHashCode();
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
            // Goes through WriteRawMessage, which calls InternalWriteTo below via IBufferMessage.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (commonContainer_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(CommonContainer);
            }
            if (fullSegmentationMask_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(FullSegmentationMask);
            }
            if (performanceStatistics_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(PerformanceStatistics);
            }
            if (valBarcodeTesting_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(ValBarcodeTesting);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            // Each present field costs one tag byte, since all four tags are below 128, plus
            // ComputeMessageSize, which adds the varint length prefix to the submessage's own
            // size. A 5-byte CommonContainer therefore counts 1 + (1 + 5) = 7. An all-null message
            // with no unknown fields has size 0.
            int size = 0;
            if (commonContainer_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommonContainer);
            }
            if (fullSegmentationMask_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(FullSegmentationMask);
            }
            if (performanceStatistics_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(PerformanceStatistics);
            }
            if (valBarcodeTesting_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ValBarcodeTesting);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DiagnosticsContainer other) {
            // A null source is ignored rather than rejected.
            if (other == null) {
                return;
            }
            // Merge is deep: a present source submessage is merged into the existing one, and an
            // empty one is created first if needed. Fields already set here are combined rather
            // than replaced, and absent source fields leave this message unchanged.
            if (other.commonContainer_ != null) {
                if (commonContainer_ == null) {
                    CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
                }
                CommonContainer.MergeFrom(other.CommonContainer);
            }
            if (other.fullSegmentationMask_ != null) {
                if (fullSegmentationMask_ == null) {
                    FullSegmentationMask = new global::Pb.Metadata.Annex.FullSegmentationMask();
                }
                FullSegmentationMask.MergeFrom(other.FullSegmentationMask);
            }
            if (other.performanceStatistics_ != null) {
                if (performanceStatistics_ == null) {
                    PerformanceStatistics = new global::Pb.Metadata.Annex.PerformanceStatistics();
                }
                PerformanceStatistics.MergeFrom(other.PerformanceStatistics);
            }
            if (other.valBarcodeTesting_ != null) {
                if (valBarcodeTesting_ == null) {
                    ValBarcodeTesting = new global::Pb.Metadata.Annex.ValBarcodeTesting();
                }
                ValBarcodeTesting.MergeFrom(other.ValBarcodeTesting);
            }
            // Adds the source's unknown fields to this message's set.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            // Delegates to ReadRawMessage, which runs InternalMergeFrom against the stream.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the message's data, which ends the loop. Parsing
            // merges into the current state, so an already populated instance keeps its earlier
            // values unless the input overwrites them.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags, including a known field number sent with another wire
                        // type, are stored in the unknown field set instead of failing the parse.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // If the same field appears more than once in the input, later occurrences
                        // merge into the submessage built for the first one, following protobuf's
                        // rule for embedded messages.
                        if (commonContainer_ == null) {
                            CommonContainer = new global::Pb.Metadata.Annex.CommonContainer();
                        }
                        input.ReadMessage(CommonContainer);
                        break;
                    }
                    case 18: {
                        if (fullSegmentationMask_ == null) {
                            FullSegmentationMask = new global::Pb.Metadata.Annex.FullSegmentationMask();
                        }
                        input.ReadMessage(FullSegmentationMask);
                        break;
                    }
                    case 26: {
                        if (performanceStatistics_ == null) {
                            PerformanceStatistics = new global::Pb.Metadata.Annex.PerformanceStatistics();
                        }
                        input.ReadMessage(PerformanceStatistics);
                        break;
                    }
                    case 34: {
                        if (valBarcodeTesting_ == null) {
                            ValBarcodeTesting = new global::Pb.Metadata.Annex.ValBarcodeTesting();
                        }
                        input.ReadMessage(ValBarcodeTesting);
                        break;
                    }
                }
            }
        }
    }

    #endregion
}

#endregion Designer generated code
