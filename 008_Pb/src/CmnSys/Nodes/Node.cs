#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Nodes {

#region Messages
    /// <summary>
    /// Protocol version of clients
    /// </summary>
    public sealed partial class NodeClient : pb::IMessage<NodeClient>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
#endif
    {
        private static readonly pb::MessageParser<NodeClient> _parser = new pb::MessageParser<NodeClient>(() => new NodeClient());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<NodeClient> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Pb.CmnSys.Nodes.CmnSysNodesReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NodeClient() {
            OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NodeClient(NodeClient other) : this() {
            clientVersion_ = other.clientVersion_ != null ? other.clientVersion_.Clone() : null;
            machineName_ = other.machineName_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public NodeClient Clone() {
            return new NodeClient(this);
        }

        /// <summary>Field number for the "client_version" field.</summary>
        public const int ClientVersionFieldNumber = 1;
        private global::Pb.Eagle.Version clientVersion_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.Eagle.Version ClientVersion {
            get { return clientVersion_; }
            set {
                clientVersion_ = value;
            }
        }

        /// <summary>Field number for the "machine_name" field.</summary>
        public const int MachineNameFieldNumber = 2;
        private static readonly string MachineNameDefaultValue = "";

        private string machineName_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string MachineName {
            get { return machineName_ ?? MachineNameDefaultValue; }
            set {
                machineName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "machine_name" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasMachineName {
            get { return machineName_ != null; }
        }
        /// <summary>Clears the value of the "machine_name" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearMachineName() {
            machineName_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as NodeClient);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(NodeClient other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(ClientVersion, other.ClientVersion)) return false;
            if (MachineName != other.MachineName) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (clientVersion_ != null) hash ^= ClientVersion.GetHashCode();
            if (HasMachineName) hash ^= MachineName.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (clientVersion_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(ClientVersion);
            }
            if (HasMachineName) {
                output.WriteRawTag(18);
                output.WriteString(MachineName);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (clientVersion_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientVersion);
            }
            if (HasMachineName) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(MachineName);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(NodeClient other) {
            if (other == null) {
                return;
            }
            if (other.clientVersion_ != null) {
                if (clientVersion_ == null) {
                    ClientVersion = new global::Pb.Eagle.Version();
                }
                ClientVersion.MergeFrom(other.ClientVersion);
            }
            if (other.HasMachineName) {
                MachineName = other.MachineName;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (clientVersion_ == null) {
                            ClientVersion = new global::Pb.Eagle.Version();
                        }
                        input.ReadMessage(ClientVersion);
                        break;
                    }
                    case 18: {
                        MachineName = input.ReadString();
                        break;
                    }
                }
            }
        }
    }

    public sealed partial class Node : pb::IMessage<Node>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
#endif
    {
        private static readonly pb::MessageParser<Node> _parser = new pb::MessageParser<Node>(() => new Node());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<Node> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::Pb.CmnSys.Nodes.CmnSysNodesReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Node() {
            OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Node(Node other) : this() {
            nodeId_ = other.nodeId_;
            nodeVersion_ = other.nodeVersion_ != null ? other.nodeVersion_.Clone() : null;
            stateVersion_ = other.stateVersion_ != null ? other.stateVersion_.Clone() : null;
            httpEndpoints_ = other.httpEndpoints_.Clone();
            traits_ = other.traits_;
            machineId_ = other.machineId_;
            nodeServer_ = other.nodeServer_ != null ? other.nodeServer_.Clone() : null;
            nodeClient_ = other.nodeClient_ != null ? other.nodeClient_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public Node Clone() {
            return new Node(this);
        }

        /// <summary>Field number for the "node_id" field.</summary>
        public const int NodeIdFieldNumber = 1;
        private static readonly pb::ByteString NodeIdDefaultValue = pb::ByteString.Empty;

        private pb::ByteString nodeId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString NodeId {
            get { return nodeId_ ?? NodeIdDefaultValue; }
            set {
                nodeId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "node_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasNodeId {
            get { return nodeId_ != null; }
        }
        /// <summary>Clears the value of the "node_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearNodeId() {
            nodeId_ = null;
        }

        /// <summary>Field number for the "node_version" field.</summary>
        public const int NodeVersionFieldNumber = 2;
        private global::Pb.CmnSys.Nodes.VersionGv nodeVersion_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Nodes.VersionGv NodeVersion {
            get { return nodeVersion_; }
            set {
                nodeVersion_ = value;
            }
        }

        /// <summary>Field number for the "state_version" field.</summary>
        public const int StateVersionFieldNumber = 3;
        private global::Pb.CmnSys.Nodes.VersionGv stateVersion_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Nodes.VersionGv StateVersion {
            get { return stateVersion_; }
            set {
                stateVersion_ = value;
            }
        }

        /// <summary>Field number for the "http_endpoints" field.</summary>
        public const int HttpEndpointsFieldNumber = 7;
        private static readonly pb::FieldCodec<global::Pb.CmnSys.Nodes.Endpoint> _repeated_httpEndpoints_codec
            = pb::FieldCodec.ForMessage(58, global::Pb.CmnSys.Nodes.Endpoint.Parser);
        private readonly pbc::RepeatedField<global::Pb.CmnSys.Nodes.Endpoint> httpEndpoints_ = new pbc::RepeatedField<global::Pb.CmnSys.Nodes.Endpoint>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Pb.CmnSys.Nodes.Endpoint> HttpEndpoints {
            get { return httpEndpoints_; }
        }

        /// <summary>Field number for the "traits" field.</summary>
        public const int TraitsFieldNumber = 8;
        private static readonly pb::ByteString TraitsDefaultValue = pb::ByteString.Empty;

        private pb::ByteString traits_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString Traits {
            get { return traits_ ?? TraitsDefaultValue; }
            set {
                traits_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "traits" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasTraits {
            get { return traits_ != null; }
        }
        /// <summary>Clears the value of the "traits" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearTraits() {
            traits_ = null;
        }

        /// <summary>Field number for the "machine_id" field.</summary>
        public const int MachineIdFieldNumber = 9;
        private static readonly pb::ByteString MachineIdDefaultValue = pb::ByteString.Empty;

        private pb::ByteString machineId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pb::ByteString MachineId {
            get { return machineId_ ?? MachineIdDefaultValue; }
            set {
                machineId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        /// <summary>Gets whether the "machine_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasMachineId {
            get { return machineId_ != null; }
        }
        /// <summary>Clears the value of the "machine_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearMachineId() {
            machineId_ = null;
        }

        /// <summary>Field number for the "node_server" field.</summary>
        public const int NodeServerFieldNumber = 201;
        private global::Pb.CmnSys.Nodes.NodeServer nodeServer_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Nodes.NodeServer NodeServer {
            get { return nodeServer_; }
            set {
                nodeServer_ = value;
            }
        }

        /// <summary>Field number for the "node_client" field.</summary>
        public const int NodeClientFieldNumber = 202;
        private global::Pb.CmnSys.Nodes.NodeClient nodeClient_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Pb.CmnSys.Nodes.NodeClient NodeClient {
            get { return nodeClient_; }
            set {
                nodeClient_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as Node);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(Node other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (NodeId != other.NodeId) return false;
            if (!object.Equals(NodeVersion, other.NodeVersion)) return false;
            if (!object.Equals(StateVersion, other.StateVersion)) return false;
            if(!httpEndpoints_.Equals(other.httpEndpoints_)) return false;
            if (Traits != other.Traits) return false;
            if (MachineId != other.MachineId) return false;
            if (!object.Equals(NodeServer, other.NodeServer)) return false;
            if (!object.Equals(NodeClient, other.NodeClient)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (HasNodeId) hash ^= NodeId.GetHashCode();
            if (nodeVersion_ != null) hash ^= NodeVersion.GetHashCode();
            if (stateVersion_ != null) hash ^= StateVersion.GetHashCode();
            hash ^= httpEndpoints_.GetHashCode();
            if (HasTraits) hash ^= Traits.GetHashCode();
            if (HasMachineId) hash ^= MachineId.GetHashCode();
            if (nodeServer_ != null) hash ^= NodeServer.GetHashCode();
            if (nodeClient_ != null) hash ^= NodeClient.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (HasNodeId) {
                output.WriteRawTag(10);
                output.WriteBytes(NodeId);
            }
            if (nodeVersion_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(NodeVersion);
            }
            if (stateVersion_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(StateVersion);
            }
            httpEndpoints_.WriteTo(ref output, _repeated_httpEndpoints_codec);
            if (HasTraits) {
                output.WriteRawTag(66);
                output.WriteBytes(Traits);
            }
            if (HasMachineId) {
                output.WriteRawTag(74);
                output.WriteBytes(MachineId);
            }
            if (nodeServer_ != null) {
                output.WriteRawTag(202, 12);
                output.WriteMessage(NodeServer);
            }
            if (nodeClient_ != null) {
                output.WriteRawTag(210, 12);
                output.WriteMessage(NodeClient);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasNodeId) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(NodeId);
            }
            if (nodeVersion_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeVersion);
            }
            if (stateVersion_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(StateVersion);
            }
            size += httpEndpoints_.CalculateSize(_repeated_httpEndpoints_codec);
            if (HasTraits) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(Traits);
            }
            if (HasMachineId) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineId);
            }
            if (nodeServer_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(NodeServer);
            }
            if (nodeClient_ != null) {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(NodeClient);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(Node other) {
            if (other == null) {
                return;
            }
            if (other.HasNodeId) {
                NodeId = other.NodeId;
            }
            if (other.nodeVersion_ != null) {
                if (nodeVersion_ == null) {
                    NodeVersion = new global::Pb.CmnSys.Nodes.VersionGv();
                }
                NodeVersion.MergeFrom(other.NodeVersion);
            }
            if (other.stateVersion_ != null) {
                if (stateVersion_ == null) {
                    StateVersion = new global::Pb.CmnSys.Nodes.VersionGv();
                }
                StateVersion.MergeFrom(other.StateVersion);
            }
            httpEndpoints_.Add(other.httpEndpoints_);
            if (other.HasTraits) {
                Traits = other.Traits;
            }
            if (other.HasMachineId) {
                MachineId = other.MachineId;
            }
            if (other.nodeServer_ != null) {
                if (nodeServer_ == null) {
                    NodeServer = new global::Pb.CmnSys.Nodes.NodeServer();
                }
                NodeServer.MergeFrom(other.NodeServer);
            }
            if (other.nodeClient_ != null) {
                if (nodeClient_ == null) {
                    NodeClient = new global::Pb.CmnSys.Nodes.NodeClient();
                }
                NodeClient.MergeFrom(other.NodeClient);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        NodeId = input.ReadBytes();
                        break;
                    }
                    case 18: {
                        if (nodeVersion_ == null) {
                            NodeVersion = new global::Pb.CmnSys.Nodes.VersionGv();
                        }
                        input.ReadMessage(NodeVersion);
                        break;
                    }
                    case 26: {
                        if (stateVersion_ == null) {
                            StateVersion = new global::Pb.CmnSys.Nodes.VersionGv();
                        }
                        input.ReadMessage(StateVersion);
                        break;
                    }
                    case 58: {
                        httpEndpoints_.AddEntriesFrom(ref input, _repeated_httpEndpoints_codec);
                        break;
                    }
                    case 66: {
                        Traits = input.ReadBytes();
                        break;
                    }
                    case 74: {
                        MachineId = input.ReadBytes();
                        break;
                    }
                    case 1610: {
                        if (nodeServer_ == null) {
                            NodeServer = new global::Pb.CmnSys.Nodes.NodeServer();
                        }
                        input.ReadMessage(NodeServer);
                        break;
                    }
                    case 1618: {
                        if (nodeClient_ == null) {
                            NodeClient = new global::Pb.CmnSys.Nodes.NodeClient();
                        }
                        input.ReadMessage(NodeClient);
                        break;
                    }
                }
            }
        }

    }

#endregion

}

#endregion Designer generated code
