/*
 * Holds a protobuf message with seven fields (a fixed32 user id, two strings, an sint32 error, a
 * bytes value and two nested messages) and implements its wire encoding, size calculation,
 * equality, hashing, cloning and merging. The two numeric fields record presence as bits in
 * _hasBits0. The strings and bytes count as set when non-null, and the nested messages count as
 * present when non-null. InternalWriteTo and CalculateSize visit the fields in the same order with
 * the same presence tests, so the computed size matches the bytes written. Parsing runs through
 * InternalMergeFrom, which assigns through the property setters, so each field it reads is also
 * marked present; tags it does not recognise are kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;

namespace Pb.CmnSys.Events {
  public sealed class EventUserClusterSettingsImportFail : pb::IMessage<EventUserClusterSettingsImportFail>
      , pb::IBufferMessage
  {
      // user id
      public uint UserId {
        // When bit 1 is clear this returns 0, even if userId_ still holds an older value.
        get { return HasUserId ? userId_ : UserIdDefaultValue; }
        set {
          // Any assignment marks the field present, even assigning 0, so the field is then
          // serialized.
          _hasBits0 |= 1;
          userId_ = value;
        }
      }
      /// <summary>Gets whether the "user_id" field is set</summary>
      public bool HasUserId {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "user_id" field</summary>
      public void ClearUserId() {
        // Only the presence bit is dropped; userId_ keeps its value, but the getter hides it from
        // then on.
        _hasBits0 &= ~1;
      }

      // user name
      public string UserName {
        // A null backing field means unset, and callers get "" instead of null.
        get { return userName_ ?? UserNameDefaultValue; }
        set {
          // Assigning null throws, so the only way to unset the field is ClearUserName.
          userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "user_name" field is set</summary>
      public bool HasUserName {
        get { return userName_ != null; }
      }
      /// <summary>Clears the value of the "user_name" field</summary>
      public void ClearUserName() {
        userName_ = null;
      }

      // client_id field
      public global::Pb.Legacy.Eagle.Uuid ClientId {
        // There is no Has or Clear pair for this field; null means absent, and assigning null
        // removes it from the output.
        get { return clientId_; }
        set {
          clientId_ = value;
        }
      }
      
      // client name
      public string ClientName {
        get { return clientName_ ?? ClientNameDefaultValue; }
        set {
          clientName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "client_name" field is set</summary>
      public bool HasClientName {
        get { return clientName_ != null; }
      }
      /// <summary>Clears the value of the "client_name" field</summary>
      public void ClearClientName() {
        clientName_ = null;
      }

      // error
      public int Error {
        // Uses bit 2 of _hasBits0, in the same way UserId uses bit 1.
        get { return HasError ? error_ : ErrorDefaultValue; }
        set {
          _hasBits0 |= 2;
          error_ = value;
        }
      }
      /// <summary>Gets whether the "error" field is set</summary>
      public bool HasError {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "error" field</summary>
      public void ClearError() {
        _hasBits0 &= ~2;
      }

      // user uuid
      public pb::ByteString UserUuid {
        // Returns ByteString.Empty when unset, so callers never see null.
        get { return userUuid_ ?? UserUuidDefaultValue; }
        set {
          userUuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "user_uuid" field is set</summary>
      public bool HasUserUuid {
        get { return userUuid_ != null; }
      }
      /// <summary>Clears the value of the "user_uuid" field</summary>
      public void ClearUserUuid() {
        userUuid_ = null;
      }

      // client ip address.
      public global::Pb.Net.AddrIp ClientIp {
        get { return clientIp_; }
        set {
          clientIp_ = value;
        }
      }

      // all the fields.
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Bit 1 is UserId and bit 2 is Error; the copy constructor copies the whole mask.
      /// </summary>
      private int _hasBits0;
      public const int UserIdFieldNumber = 1;
      private uint userId_;
      public const int UserNameFieldNumber = 2;
      private string userName_;
      public const int ClientIdFieldNumber = 3;
      private global::Pb.Legacy.Eagle.Uuid clientId_;
      public const int ClientNameFieldNumber = 4;
      private string clientName_;
      public const int ErrorFieldNumber = 5;
      private int error_;
      public const int UserUuidFieldNumber = 6;
      private pb::ByteString userUuid_;
      public const int ClientIpFieldNumber = 7;
      private global::Pb.Net.AddrIp clientIp_;

      // serialization code.
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (HasUserId) {
          // 13 is (1 << 3) | 5, meaning field 1 with wire type 5 (fixed32), followed by exactly
          // four bytes.
          output.WriteRawTag(13);
          output.WriteFixed32(UserId);
        }
        if (HasUserName) {
          output.WriteRawTag(18);
          output.WriteString(UserName);
        }
        if (clientId_ != null) {
          output.WriteRawTag(26);
          output.WriteMessage(ClientId);
        }
        if (HasClientName) {
          output.WriteRawTag(34);
          output.WriteString(ClientName);
        }
        if (HasError) {
          // 40 is (5 << 3) | 0, a varint. WriteSInt32 zigzag-encodes, so -1 is written as 1 and
          // takes one byte instead of ten.
          output.WriteRawTag(40);
          output.WriteSInt32(Error);
        }
        if (HasUserUuid) {
          output.WriteRawTag(50);
          output.WriteBytes(UserUuid);
        }
        if (clientIp_ != null) {
          output.WriteRawTag(58);
          output.WriteMessage(ClientIp);
        }
        // Unknown fields are written after all known fields.
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      // serialization size calculation.
      public int CalculateSize() {
        var size = 0;
        if (HasUserId) {
          // One tag byte plus four fixed bytes. Every tag in this message fits in one byte because
          // all field numbers are below 16.
          size += 1 + 4;
        }
        if (HasUserName) {
          // ComputeStringSize includes the length prefix as well as the UTF-8 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
        }
        if (clientId_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientId);
        }
        if (HasClientName) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientName);
        }
        if (HasError) {
          size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Error);
        }
        if (HasUserUuid) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(UserUuid);
        }
        if (clientIp_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIp);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      // equals functions
      public bool Equals(EventUserClusterSettingsImportFail other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The comparison goes through the getters, so an unset UserId and one set to 0 compare
        // equal, although only the second is serialized.
        if (UserId != other.UserId) return false;
        if (UserName != other.UserName) return false;
        if (!object.Equals(ClientId, other.ClientId)) return false;
        if (ClientName != other.ClientName) return false;
        if (Error != other.Error) return false;
        if (UserUuid != other.UserUuid) return false;
        if (!object.Equals(ClientIp, other.ClientIp)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      public override bool Equals(object other) {
        return Equals(other as EventUserClusterSettingsImportFail);
      }

      public override int GetHashCode() {
        // Starts at 1 and XORs in the hash of each field that is present, plus the unknown fields.
        var hash = 1;
        if (HasUserId) {
          hash ^= UserId.GetHashCode();
        }
        if (HasUserName) {
          hash ^= UserName.GetHashCode();
        }
        if (clientId_ != null) {
          hash ^= ClientId.GetHashCode();
        }
        if (HasClientName) {
          hash ^= ClientName.GetHashCode();
        }
        if (HasError) {
          hash ^= Error.GetHashCode();
        }
        if (HasUserUuid) {
          hash ^= UserUuid.GetHashCode();
        }
        if (clientIp_ != null) {
          hash ^= ClientIp.GetHashCode();
        }
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      public override string ToString() {
        // Produces a JSON-style string for diagnostics, not a format meant for parsing.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      // Parser function for deserialization.
      private static readonly pb::MessageParser<EventUserClusterSettingsImportFail> _parser = new pb::MessageParser<EventUserClusterSettingsImportFail>(() => new EventUserClusterSettingsImportFail());
      /// <summary>
      /// A single shared parser whose factory creates a fresh empty instance for each parse.
      /// </summary>
      public static pb::MessageParser<EventUserClusterSettingsImportFail> Parser { get { return _parser; } }

      // The descriptor function.
      public static pb::Reflection.MessageDescriptor Descriptor {
        // Looks the descriptor up by position in the MessageTypes list of
        // CmnSysEventsDerivedReflection.
        get { return global::Pb.CmnSys.Events.CmnSysEventsDerivedReflection.Descriptor.MessageTypes[172]; }
      }

      pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      // Constructor functions.
      public EventUserClusterSettingsImportFail() {
      }

      public EventUserClusterSettingsImportFail(EventUserClusterSettingsImportFail other) : this() {
        // Strings and ByteString values are immutable, so sharing them is enough. Only the nested
        // messages below are cloned, so later changes to the copy do not reach the source.
        _hasBits0 = other._hasBits0;
        userId_ = other.userId_;
        userName_ = other.userName_;
        clientId_ = other.clientId_ != null ? other.clientId_.Clone() : null;
        clientName_ = other.clientName_;
        error_ = other.error_;
        userUuid_ = other.userUuid_;
        clientIp_ = other.clientIp_ != null ? other.clientIp_.Clone() : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      public EventUserClusterSettingsImportFail Clone() {
        return new EventUserClusterSettingsImportFail(this);
      }

      // Merging functions.
      public void MergeFrom(EventUserClusterSettingsImportFail other) {
        // Merging from null does nothing.
        if (other == null) {
          return;
        }
        // Only fields set in other overwrite this one; fields unset there leave the current values
        // unchanged.
        if (other.HasUserId) {
          UserId = other.UserId;
        }
        if (other.HasUserName) {
          UserName = other.UserName;
        }
        if (other.clientId_ != null) {
          // A nested message is merged field by field into the existing one rather than replaced.
          // An empty target is created first when this message has none.
          if (clientId_ == null) {
            ClientId = new global::Pb.Legacy.Eagle.Uuid();
          }
          ClientId.MergeFrom(other.ClientId);
        }
        if (other.HasClientName) {
          ClientName = other.ClientName;
        }
        if (other.HasError) {
          Error = other.Error;
        }
        if (other.HasUserUuid) {
          UserUuid = other.UserUuid;
        }
        if (other.clientIp_ != null) {
          if (clientIp_ == null) {
            ClientIp = new global::Pb.Net.AddrIp();
          }
          ClientIp.MergeFrom(other.ClientIp);
        }
        // Unknown fields from both messages are combined rather than replaced.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      public void MergeFrom(pb::CodedInputStream input) {
        // ReadRawMessage passes control to InternalMergeFrom below.
        input.ReadRawMessage(this);
      }

      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // ReadTag returns 0 at the end of input, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
          {
            switch (tag) {
              default:
                // Any tag not matched below lands here and is preserved. This includes a known
                // field number arriving with an unexpected wire type.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 13: {
                // If the field occurs more than once in the input, the last value wins, as with
                // every scalar case here.
                UserId = input.ReadFixed32();
                break;
              }
              case 18: {
                UserName = input.ReadString();
                break;
              }
              case 26: {
                // Repeated occurrences of this field merge into the same instance instead of
                // replacing it.
                if (clientId_ == null) {
                  ClientId = new global::Pb.Legacy.Eagle.Uuid();
                }
                input.ReadMessage(ClientId);
                break;
              }
              case 34: {
                ClientName = input.ReadString();
                break;
              }
              case 40: {
                // ReadSInt32 reverses the zigzag encoding, so a wire value of 1 becomes -1.
                Error = input.ReadSInt32();
                break;
              }
              case 50: {
                UserUuid = input.ReadBytes();
                break;
              }
              case 58: {
                if (clientIp_ == null) {
                  ClientIp = new global::Pb.Net.AddrIp();
                }
                input.ReadMessage(ClientIp);
                break;
              }
            }
          }
        }
      }
      #region Static fields
      /// <summary>
      /// The getters return these values while the matching field is unset.
      /// </summary>
      private static readonly uint UserIdDefaultValue = 0;

      private static readonly string UserNameDefaultValue = "";

      private static readonly string ClientNameDefaultValue = "";

      private static readonly int ErrorDefaultValue = 0;

      private static readonly pb::ByteString UserUuidDefaultValue = pb::ByteString.Empty;
      #endregion

    }
}
