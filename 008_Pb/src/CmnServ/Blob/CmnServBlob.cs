/*
 * Defines GossipData, a protobuf message whose only field is an ordered list of path strings,
 * together with the reflection class that builds its schema descriptor. CmnServBlobReflection
 * decodes the embedded descriptor bytes once in its static constructor, with no imported files,
 * and GossipData.Descriptor reads entry 0 of that descriptor's message types. Serialization and
 * parsing go through the Google.Protobuf streams, which call back into InternalWriteTo and
 * InternalMergeFrom. Those methods write each path under tag 10 and read it back, keeping any
 * unrecognized fields in _unknownFields so they survive a round trip.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.Collections;
using System;
using System.Linq;

namespace Pb.CmnServ.Blob
{
    public static class CmnServBlobReflection
    {

        #region Descriptor
        private static global::Google.Protobuf.Reflection.FileDescriptor descriptor;
        public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
        #endregion
        #region Static variables
        #endregion
        #region Static constructor
        static CmnServBlobReflection()
        {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNQcm90b0J1Zi9DbW5TZXJ2L0NtblNlcnYuQmxvYi5wcm90bxIPUGIuQ21u",
            "U2Sijc4BwL5sXyxBTrwuq9CssDIubWDCUIcAwAD3fTCMZVVANFk="));
      // The empty array means this schema imports no other file; the single type entry maps
      // message 0 to GossipData, its Parser and its Paths property.
      descriptor = global::Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new global::Google.Protobuf.Reflection.FileDescriptor[] { },
          new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, null, new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new global::Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::Pb.CmnServ.Blob.GossipData), global::Pb.CmnServ.Blob.GossipData.Parser, new[]{ "Paths" }, null, null, null, null)
          }));
        }
        #endregion

    }
  #region Messages
    public sealed class GossipData : IMessage<GossipData>, IMessage, IEquatable<GossipData>, IDeepCloneable<GossipData>, IBufferMessage
    {
        /// <summary>
        /// One parser is shared by all callers; its factory gives each parse a fresh, empty
        /// GossipData to fill.
        /// </summary>
        private static readonly MessageParser<GossipData> _parser = new MessageParser<GossipData>(() => new GossipData());
        /// <summary>
        /// Stays null until parsing or merging meets a tag this message does not know.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageParser<GossipData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            get { return global::Pb.CmnServ.Blob.CmnServBlobReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GossipData() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GossipData(GossipData other) : this() {
            // The list is cloned rather than shared, so adding to the copy's Paths leaves this
            // instance unchanged.
            paths_ = other.paths_.Clone();
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public GossipData Clone() {
            return new GossipData(this);
        }

        /// <summary>Field number for the "paths" field.</summary>
        public const int PathsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. Each
        /// path is written as its own tag, length and UTF-8 bytes.
        /// </summary>
        private static readonly FieldCodec<string> _repeated_paths_codec
            = FieldCodec.ForString(10);
        /// <summary>
        /// Readonly, so the list is never replaced; callers change it in place through Paths.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<string> paths_ = new Google.Protobuf.Collections.RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Google.Protobuf.Collections.RepeatedField<string> Paths {
            get { return paths_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as GossipData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(GossipData other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The lists are compared element by element, so the same paths in a different order
            // make the messages unequal.
            if(!paths_.Equals(other.paths_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts from 1 and XORs in the list hash and, when there are unknown fields, their
            // hash.
            int hash = 1;
            hash ^= paths_.GetHashCode();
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
            // An empty list writes nothing, so a message with no paths and no unknown fields
            // serializes to zero bytes.
            paths_.WriteTo(ref output, _repeated_paths_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            // Example: paths "a" and "bc" cost (1 tag + 1 length + 1) + (1 + 1 + 2) = 7 bytes.
            size += paths_.CalculateSize(_repeated_paths_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(GossipData other) {
            if (other == null) {
                return;
            }
            // Appends rather than replaces: merging a message holding ["x"] into one holding ["y"]
            // leaves ["y", "x"].
            paths_.Add(other.paths_);
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            // Hands the stream to the library, which calls back into InternalMergeFrom below.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Any tag other than 10 is kept in _unknownFields instead of being
                        // dropped, and InternalWriteTo writes it back after the paths.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // Each occurrence of tag 10 adds strings to the existing list, so paths
                        // spread across the input are concatenated in arrival order.
                        paths_.AddEntriesFrom(ref input, _repeated_paths_codec);
                        break;
                    }
                }
            }
        }

    }
  #endregion

}
