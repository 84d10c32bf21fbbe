/*
 * Two protobuf message types, each holding optional fields that it reads from and writes to the
 * protobuf binary wire format through Google.Protobuf's buffer-based parsing and writing. Each
 * type tracks presence per field: strings and sub-messages count as present when non-null, and
 * scalar fields use bits of a private integer mask. Parsing enters through the static Parser or
 * MergeFrom(CodedInputStream), which reaches InternalMergeFrom, while WriteTo reaches
 * InternalWriteTo. CalculateSize must report exactly the byte count that InternalWriteTo emits.
 * Clone, the copy constructor and MergeFrom(other) give deep copies and field-wise merges, and
 * tags a type does not recognise are kept and written back out unchanged.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Pb.CmnSys.Email;

namespace Pb.CmnSys.Events
{
    /// <summary>
    /// Field numbers run from 8 to 14, each small enough that its tag fits in one byte, which
    /// CalculateSize relies on by adding 1 per present field.
    /// </summary>
    public sealed class EventStorageSaveBookmarkFailed : IMessage<EventStorageSaveBookmarkFailed>, IMessage, IEquatable<EventStorageSaveBookmarkFailed>, IDeepCloneable<EventStorageSaveBookmarkFailed>, IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory gives each parse a fresh empty instance that
        /// InternalMergeFrom then fills.
        /// </summary>
        private static readonly MessageParser<EventStorageSaveBookmarkFailed> _parser = new MessageParser<EventStorageSaveBookmarkFailed>(() => new EventStorageSaveBookmarkFailed());
        private static readonly string BookmarkNameDefaultValue = "";
        private static readonly int ErrorDefaultValue = 0;
        private static readonly string ClusterNameDefaultValue = "";
        private static readonly string ServerNameDefaultValue = "";

        /// <summary>
        /// Holds fields read with tags this type does not declare; stays null until one is seen and
        /// is written back after the known fields.
        /// </summary>
        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence mask for scalar fields: bit value 1 marks Error as set, while the string and
        /// Gid fields use null instead and need no bit.
        /// </summary>
        private int _hasBits0;

        /// <summary>
        /// Field numbers decide the wire tags used below, so changing one here without changing the
        /// matching tag constants breaks reading and writing.
        /// </summary>
        public const int BookmarkNameFieldNumber = 8;
        private string bookmarkName_;
        public const int ErrorFieldNumber = 9;
        private int error_;
        public const int ClusterNameFieldNumber = 10;
        private string clusterName_;
        public const int ClusterGidFieldNumber = 11;
        private Gid clusterGid_;
        public const int ServerNameFieldNumber = 12;
        private string serverName_;
        public const int ServerGidFieldNumber = 13;
        private Gid serverGid_;
        public const int UserGidFieldNumber = 14;
        private Gid userGid_;

        public static MessageParser<EventStorageSaveBookmarkFailed> Parser
        {
            get { return _parser; }
        }

        public static MessageDescriptor Descriptor
        {
            // Looks up this type's descriptor by position 99 in the reflection class's message
            // list, so reordering that list would hand back another message's descriptor.
            get { return CmnSysEventsDerivedReflection.Descriptor.MessageTypes[99]; }
        }

        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        public EventStorageSaveBookmarkFailed()
        {
        }

        /// <summary>
        /// Copy constructor behind Clone: the presence mask and scalars are copied directly, and
        /// strings are shared because .NET strings are immutable.
        /// </summary>
        public EventStorageSaveBookmarkFailed(EventStorageSaveBookmarkFailed other) : this()
        {
            _hasBits0 = other._hasBits0;
            bookmarkName_ = other.bookmarkName_;
            error_ = other.error_;
            clusterName_ = other.clusterName_;
            // Each non-null Gid is replaced by its own Clone() so that editing the copy's
            // sub-message does not touch the source's instance.
            clusterGid_ = other.clusterGid_ != null ? other.clusterGid_.Clone() : null;
            serverName_ = other.serverName_;
            serverGid_ = other.serverGid_ != null ? other.serverGid_.Clone() : null;
            userGid_ = other.userGid_ != null ? other.userGid_.Clone() : null;
            // Unknown fields are copied too, so a cloned message re-serializes tags it could not
            // interpret.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public EventStorageSaveBookmarkFailed Clone()
        {
            return new EventStorageSaveBookmarkFailed(this);
        }

        /// <summary>
        /// Reading an unset name yields the empty string, while assigning null throws through
        /// CheckNotNull; ClearBookmarkName is the way to unset it. Assigning "" still counts as
        /// present, so HasBookmarkName becomes true and an empty string is serialized.
        /// </summary>
        public string BookmarkName
        {
            get { return bookmarkName_ ?? BookmarkNameDefaultValue; }
            set { bookmarkName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public bool HasBookmarkName
        {
            get { return bookmarkName_ != null; }
        }

        public void ClearBookmarkName()
        {
            bookmarkName_ = null;
        }

        /// <summary>
        /// The getter checks bit 1 of _hasBits0 rather than error_, so after ClearError the stale
        /// error_ is hidden and 0 comes back; the setter marks the bit even when the value is 0.
        /// </summary>
        public int Error
        {
            get
            {
                if ((_hasBits0 & 1) != 0)
                {
                    return error_;
                }
                return ErrorDefaultValue;
            }
            set
            {
                _hasBits0 |= 1;
                error_ = value;
            }
        }

        public bool HasError
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        /// <summary>
        /// Only the presence bit is cleared; error_ keeps its old value but is no longer read,
        /// written or hashed.
        /// </summary>
        public void ClearError()
        {
            _hasBits0 &= ~1;
        }

        public string ClusterName
        {
            get { return clusterName_ ?? ClusterNameDefaultValue; }
            set { clusterName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public bool HasClusterName
        {
            get { return clusterName_ != null; }
        }

        public void ClearClusterName()
        {
            clusterName_ = null;
        }

        /// <summary>
        /// No presence flag: null means absent, and assigning null drops the sub-message from
        /// output. The getter returns the stored instance, so changes made through it change this
        /// message.
        /// </summary>
        public Gid ClusterGid
        {
            get { return clusterGid_; }
            set { clusterGid_ = value; }
        }

        public string ServerName
        {
            get { return serverName_ ?? ServerNameDefaultValue; }
            set { serverName_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public bool HasServerName
        {
            get { return serverName_ != null; }
        }

        public void ClearServerName()
        {
            serverName_ = null;
        }

        public Gid ServerGid
        {
            get { return serverGid_; }
            set { serverGid_ = value; }
        }

        public Gid UserGid
        {
            get { return userGid_; }
            set { userGid_ = value; }
        }

        public override bool Equals(object other)
        {
            return Equals(other as EventStorageSaveBookmarkFailed);
        }

        /// <summary>
        /// Compares field by field through the getters, so an unset field equals one set to its
        /// default, e.g. a missing BookmarkName and one set to "".
        /// </summary>
        public bool Equals(EventStorageSaveBookmarkFailed other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (BookmarkName != other.BookmarkName) return false;
            if (Error != other.Error) return false;
            if (ClusterName != other.ClusterName) return false;
            // object.Equals is true when both Gids are null, false when only one is, and otherwise
            // defers to Gid's own Equals.
            if (!object.Equals(ClusterGid, other.ClusterGid)) return false;
            if (ServerName != other.ServerName) return false;
            if (!object.Equals(ServerGid, other.ServerGid)) return false;
            if (!object.Equals(UserGid, other.UserGid)) return false;
            // Unknown fields take part in equality, so two messages that differ only in
            // unrecognised tags are unequal.
            return object.Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each present field and of the unknown fields; absent
        /// fields add nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            if (HasBookmarkName) hash ^= BookmarkName.GetHashCode();
            if (HasError) hash ^= Error.GetHashCode();
            if (HasClusterName) hash ^= ClusterName.GetHashCode();
            if (clusterGid_ != null) hash ^= ClusterGid.GetHashCode();
            if (HasServerName) hash ^= ServerName.GetHashCode();
            if (serverGid_ != null) hash ^= ServerGid.GetHashCode();
            if (userGid_ != null) hash ^= UserGid.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Produces the JSON form through the library's diagnostic formatter.
        /// </summary>
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Hands the message to the stream's raw writer, which calls InternalWriteTo below through
        /// IBufferMessage.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes each present field in ascending field-number order, then unknown fields; absent
        /// fields produce no bytes at all.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (HasBookmarkName)
            {
                // A raw tag is the field number shifted left three bits plus the wire type: 66 is
                // 8<<3 | 2, a length-delimited string.
                output.WriteRawTag(66);
                output.WriteString(BookmarkName);
            }
            if (HasError)
            {
                output.WriteRawTag(72);
                // Tag 72 is 9<<3 | 0, a varint. SInt32 uses zigzag encoding so small negative
                // codes stay short: -1 becomes 1 and -3 becomes 5, each one byte.
                output.WriteSInt32(Error);
            }
            // Tags 82, 90, 98, 106 and 114 are fields 10 to 14 with wire type 2; strings and
            // sub-messages are both written length-prefixed.
            if (HasClusterName)
            {
                output.WriteRawTag(82);
                output.WriteString(ClusterName);
            }
            if (clusterGid_ != null)
            {
                output.WriteRawTag(90);
                output.WriteMessage(ClusterGid);
            }
            if (HasServerName)
            {
                output.WriteRawTag(98);
                output.WriteString(ServerName);
            }
            if (serverGid_ != null)
            {
                output.WriteRawTag(106);
                output.WriteMessage(ServerGid);
            }
            if (userGid_ != null)
            {
                output.WriteRawTag(114);
                output.WriteMessage(UserGid);
            }
            // Unrecognised fields kept from parsing are appended last, so a parse-then-write round
            // trip preserves them.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Mirrors InternalWriteTo field for field; the 1 added per field is the one-byte tag, and
        /// the Compute helpers include each value's length prefix. Example: BookmarkName "abc" adds
        /// 1 + 1 + 3 = 5 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (HasBookmarkName) size += 1 + CodedOutputStream.ComputeStringSize(BookmarkName);
            // For example, Error = -3 zigzags to 5, a one-byte varint, so this adds 1 + 1 = 2.
            if (HasError) size += 1 + CodedOutputStream.ComputeSInt32Size(Error);
            if (HasClusterName) size += 1 + CodedOutputStream.ComputeStringSize(ClusterName);
            if (clusterGid_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(ClusterGid);
            if (HasServerName) size += 1 + CodedOutputStream.ComputeStringSize(ServerName);
            if (serverGid_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(ServerGid);
            if (userGid_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(UserGid);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        /// <summary>
        /// Fields present in other overwrite this message's values, fields absent in other leave
        /// this one untouched, and a null other is ignored.
        /// </summary>
        public void MergeFrom(EventStorageSaveBookmarkFailed other)
        {
            if (other == null)
            {
                return;
            }
            if (other.HasBookmarkName)
            {
                BookmarkName = other.BookmarkName;
            }
            if (other.HasError)
            {
                Error = other.Error;
            }
            if (other.HasClusterName)
            {
                ClusterName = other.ClusterName;
            }
            // Sub-messages merge recursively instead of being replaced, creating an empty Gid
            // first when this side has none, so fields set only in the existing Gid survive.
            if (other.clusterGid_ != null)
            {
                if (clusterGid_ == null)
                {
                    ClusterGid = new Gid();
                }
                ClusterGid.MergeFrom(other.ClusterGid);
            }
            if (other.HasServerName)
            {
                ServerName = other.ServerName;
            }
            if (other.serverGid_ != null)
            {
                if (serverGid_ == null)
                {
                    ServerGid = new Gid();
                }
                ServerGid.MergeFrom(other.ServerGid);
            }
            if (other.userGid_ != null)
            {
                if (userGid_ == null)
                {
                    UserGid = new Gid();
                }
                UserGid.MergeFrom(other.UserGid);
            }
            // Unknown fields from other are combined with this message's own set.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Delegates to the stream's raw reader, which calls InternalMergeFrom; because it merges,
        /// calling it on a filled message keeps existing values for fields the input lacks.
        /// </summary>
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
        /// length-limited sub-message.
        /// </summary>
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // Each case matches a whole tag, field number and wire type together, so a known
                // field number arriving with another wire type falls to default and is kept as
                // unknown.
                switch (tag)
                {
                    // Any tag not matched below is stored with its value rather than dropped.
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 66:
                        // Assigning through the property sets presence; when the same string tag
                        // appears twice the later value wins.
                        BookmarkName = input.ReadString();
                        break;
                    case 72:
                        Error = input.ReadSInt32();
                        break;
                    case 82:
                        ClusterName = input.ReadString();
                        break;
                    case 90:
                        // A repeated sub-message tag merges into the existing Gid instead of
                        // replacing it, following the protobuf rule for embedded messages.
                        if (clusterGid_ == null)
                        {
                            ClusterGid = new Gid();
                        }
                        input.ReadMessage(ClusterGid);
                        break;
                    case 98:
                        ServerName = input.ReadString();
                        break;
                    case 106:
                        if (serverGid_ == null)
                        {
                            ServerGid = new Gid();
                        }
                        input.ReadMessage(ServerGid);
                        break;
                    case 114:
                        if (userGid_ == null)
                        {
                            UserGid = new Gid();
                        }
                        input.ReadMessage(UserGid);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds two sub-messages from the email namespace, a signed error code, an unsigned count and
    /// a signed 64-bit value, at field numbers 8 to 12.
    /// </summary>
    public sealed class EventSystemEmailError : IMessage<EventSystemEmailError>, IMessage, IEquatable<EventSystemEmailError>, IDeepCloneable<EventSystemEmailError>, IBufferMessage
    {
        private static readonly MessageParser<EventSystemEmailError> _parser = new MessageParser<EventSystemEmailError>(() => new EventSystemEmailError());
        private static readonly int ErrorDefaultValue = 0;
        private static readonly ulong FailureCountDefaultValue = 0UL;
        private static readonly long LastFailureTimeDefaultValue = 0L;

        private UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits: 1 for Error, 2 for FailureCount, 4 for LastFailureTime; each getter,
        /// setter, Has and Clear member touches only its own bit.
        /// </summary>
        private int _hasBits0;

        public const int EmailMessageFieldNumber = 8;
        private EmailMessage emailMessage_;
        public const int SmtpSettingsFieldNumber = 9;
        private SmtpSettings smtpSettings_;
        public const int ErrorFieldNumber = 10;
        private int error_;
        public const int FailureCountFieldNumber = 11;
        private ulong failureCount_;
        public const int LastFailureTimeFieldNumber = 12;
        private long lastFailureTime_;

        public static MessageParser<EventSystemEmailError> Parser
        {
            get { return _parser; }
        }

        public static MessageDescriptor Descriptor
        {
            // Position 100 in the same descriptor list that the first type reads at 99.
            get { return CmnSysEventsDerivedReflection.Descriptor.MessageTypes[100]; }
        }

        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        public EventSystemEmailError()
        {
        }

        /// <summary>
        /// Scalars and the whole presence mask are copied as they stand, and both sub-messages are
        /// cloned when present.
        /// </summary>
        public EventSystemEmailError(EventSystemEmailError other) : this()
        {
            _hasBits0 = other._hasBits0;
            emailMessage_ = other.emailMessage_ != null ? other.emailMessage_.Clone() : null;
            smtpSettings_ = other.smtpSettings_ != null ? other.smtpSettings_.Clone() : null;
            error_ = other.error_;
            failureCount_ = other.failureCount_;
            lastFailureTime_ = other.lastFailureTime_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        public EventSystemEmailError Clone()
        {
            return new EventSystemEmailError(this);
        }

        /// <summary>
        /// Like the Gid fields, these two use null for absence and return the stored instance, not
        /// a copy.
        /// </summary>
        public EmailMessage EmailMessage
        {
            get { return emailMessage_; }
            set { emailMessage_ = value; }
        }

        public SmtpSettings SmtpSettings
        {
            get { return smtpSettings_; }
            set { smtpSettings_ = value; }
        }

        public int Error
        {
            get
            {
                if ((_hasBits0 & 1) != 0)
                {
                    return error_;
                }
                return ErrorDefaultValue;
            }
            set
            {
                _hasBits0 |= 1;
                error_ = value;
            }
        }

        public bool HasError
        {
            get { return (_hasBits0 & 1) != 0; }
        }

        public void ClearError()
        {
            _hasBits0 &= ~1;
        }

        /// <summary>
        /// Uses bit 2 and is written as an unsigned varint, so values up to 127 take one byte and
        /// ulong.MaxValue takes ten.
        /// </summary>
        public ulong FailureCount
        {
            get
            {
                if ((_hasBits0 & 2) != 0)
                {
                    return failureCount_;
                }
                return FailureCountDefaultValue;
            }
            set
            {
                _hasBits0 |= 2;
                failureCount_ = value;
            }
        }

        public bool HasFailureCount
        {
            get { return (_hasBits0 & 2) != 0; }
        }

        public void ClearFailureCount()
        {
            _hasBits0 &= ~2;
        }

        /// <summary>
        /// Uses bit 4 and is written as a plain int64 varint without zigzag, so any negative value
        /// takes ten bytes.
        /// </summary>
        public long LastFailureTime
        {
            get
            {
                if ((_hasBits0 & 4) != 0)
                {
                    return lastFailureTime_;
                }
                return LastFailureTimeDefaultValue;
            }
            set
            {
                _hasBits0 |= 4;
                lastFailureTime_ = value;
            }
        }

        public bool HasLastFailureTime
        {
            get { return (_hasBits0 & 4) != 0; }
        }

        public void ClearLastFailureTime()
        {
            _hasBits0 &= ~4;
        }

        public override bool Equals(object other)
        {
            return Equals(other as EventSystemEmailError);
        }

        /// <summary>
        /// Compares through the getters as in the first type, so an unset FailureCount and one set
        /// to 0 compare equal.
        /// </summary>
        public bool Equals(EventSystemEmailError other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(EmailMessage, other.EmailMessage)) return false;
            if (!object.Equals(SmtpSettings, other.SmtpSettings)) return false;
            if (Error != other.Error) return false;
            if (FailureCount != other.FailureCount) return false;
            if (LastFailureTime != other.LastFailureTime) return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// XORs in only present fields, starting from 1, the same scheme as the first type.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 1;
            if (emailMessage_ != null) hash ^= EmailMessage.GetHashCode();
            if (smtpSettings_ != null) hash ^= SmtpSettings.GetHashCode();
            if (HasError) hash ^= Error.GetHashCode();
            if (HasFailureCount) hash ^= FailureCount.GetHashCode();
            if (HasLastFailureTime) hash ^= LastFailureTime.GetHashCode();
            if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        /// <summary>
        /// Tags 66 and 74 are fields 8 and 9 as length-delimited messages; 80, 88 and 96 are fields
        /// 10 to 12 as varints.
        /// </summary>
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (emailMessage_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(EmailMessage);
            }
            if (smtpSettings_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(SmtpSettings);
            }
            if (HasError)
            {
                output.WriteRawTag(80);
                output.WriteSInt32(Error);
            }
            if (HasFailureCount)
            {
                output.WriteRawTag(88);
                output.WriteUInt64(FailureCount);
            }
            if (HasLastFailureTime)
            {
                output.WriteRawTag(96);
                output.WriteInt64(LastFailureTime);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        /// <summary>
        /// Each present field costs one tag byte plus its encoded value, matching InternalWriteTo;
        /// for example FailureCount = 300 needs a two-byte varint, adding 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (emailMessage_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(EmailMessage);
            if (smtpSettings_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(SmtpSettings);
            if (HasError) size += 1 + CodedOutputStream.ComputeSInt32Size(Error);
            if (HasFailureCount) size += 1 + CodedOutputStream.ComputeUInt64Size(FailureCount);
            if (HasLastFailureTime) size += 1 + CodedOutputStream.ComputeInt64Size(LastFailureTime);
            if (_unknownFields != null) size += _unknownFields.CalculateSize();
            return size;
        }

        /// <summary>
        /// Set scalars in other overwrite this message's values, and present sub-messages are
        /// merged into existing or newly created ones.
        /// </summary>
        public void MergeFrom(EventSystemEmailError other)
        {
            if (other == null)
            {
                return;
            }
            if (other.emailMessage_ != null)
            {
                if (emailMessage_ == null)
                {
                    EmailMessage = new EmailMessage();
                }
                EmailMessage.MergeFrom(other.EmailMessage);
            }
            if (other.smtpSettings_ != null)
            {
                if (smtpSettings_ == null)
                {
                    SmtpSettings = new SmtpSettings();
                }
                SmtpSettings.MergeFrom(other.SmtpSettings);
            }
            if (other.HasError)
            {
                Error = other.Error;
            }
            if (other.HasFailureCount)
            {
                FailureCount = other.FailureCount;
            }
            if (other.HasLastFailureTime)
            {
                LastFailureTime = other.LastFailureTime;
            }
            // Unknown fields from both messages are combined rather than replaced.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads until tag 0; cases 66 and 74 build the sub-message on first sight and merge into
        /// it on any later occurrence.
        /// </summary>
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
                    case 66:
                        if (emailMessage_ == null)
                        {
                            EmailMessage = new EmailMessage();
                        }
                        input.ReadMessage(EmailMessage);
                        break;
                    case 74:
                        if (smtpSettings_ == null)
                        {
                            SmtpSettings = new SmtpSettings();
                        }
                        input.ReadMessage(SmtpSettings);
                        break;
                    // Reads a zigzag varint, undoing the encoding InternalWriteTo used for tag 80.
                    case 80:
                        Error = input.ReadSInt32();
                        break;
                    // Read as unsigned, matching WriteUInt64, so no sign is lost for counts above
                    // long.MaxValue.
                    case 88:
                        FailureCount = input.ReadUInt64();
                        break;
                    case 96:
                        LastFailureTime = input.ReadInt64();
                        break;
                }
            }
        }
    }
}
