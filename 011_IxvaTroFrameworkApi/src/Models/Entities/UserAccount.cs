namespace IxvaTro.Framework.Api.Models.Entities {
    using System = global::System;
    using System.ComponentModel.DataAnnotations;



    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class UserAccount : IxvaTro.Framework.Api.Entities.EntityWithId
    {
        public UserAccount(string userId, string username, bool enabled, bool cloudEnabled)
        {
            this.userId = userId;
            this.username = username;
            this.enabled_ = enabled;
            this.cloudEnabled = cloudEnabled;
        }

        private string Id_ = System.Guid.NewGuid().ToString();
        public override string Id
        {
            get { return Id_; }
            set { Set(ref Id_, value, Field.Id); }
        }

    private string userId;

        public string UserId
        {
            get { return userId; }
            set { Set(ref userId, value, Field.UserId); }
        }

    private string username;

        public string Username
        {
            get { return username; }
            set { Set(ref username, value, Field.Username); }
        }

        private bool? canDelete_ = true;
    
        public bool? CanDelete
        {
            get { return canDelete_; }
            set { Set(ref canDelete_, value, Field.CanDelete); }
        }

        private bool? canDisable_ = true;
    
        public bool? CanDisable
        {
            get { return canDisable_; }
            set { Set(ref canDisable_, value, Field.CanDisable); }
        }

        private bool? canEditGroupMembership_ = false;

        public bool? CanEditGroupMembership
        {
            get { return canEditGroupMembership_; }
            set { Set(ref canEditGroupMembership_, value, Field.CanEditGroupMembership); }
        }

        private bool enabled_ = true;

        public bool Enabled
        {
            get { return enabled_; }
            set { Set(ref enabled_, value, Field.Enabled); }
        }

    private int? inactivityTimeout;

        public int? InactivityTimeout
        {
            get { return inactivityTimeout; }
            set { Set(ref inactivityTimeout, value, Field.InactivityTimeout); }
        }

        private int? passwordExpiration_ = 90;

        public int? PasswordExpiration
        {
            get { return passwordExpiration_; }
            set { Set(ref passwordExpiration_, value, Field.PasswordExpiration); }
        }

    private System.Nullable<NodaTime.Instant> passwordChangedOn;

        public System.Nullable<NodaTime.Instant> PasswordChangedOn
        {
            get { return passwordChangedOn; }
            set { Set( ref passwordChangedOn, value, Field.PasswordChangedOn); }
        }

        private bool? passwordChangeNextLogin_ = false;
    
        public bool? PasswordChangeNextLogin
        {
            get { return passwordChangeNextLogin_; }
            set { Set(ref passwordChangeNextLogin_, value, Field.PasswordChangeNextLogin); }
        }

    private bool cloudEnabled;

        public bool CloudEnabled
        {
            get { return cloudEnabled; }
            set { Set(ref cloudEnabled, value, Field.CloudEnabled); }
        }

    private string cloudUsername;

        public string CloudUsername
        {
            get { return cloudUsername; }
            set { Set(ref cloudUsername, value, Field.CloudUsername); }
        }

    private IxvaTro.Framework.Api.Models.Primitives.UserType accountType;

        public IxvaTro.Framework.Api.Models.Primitives.UserType AccountType
        {
            get { return accountType; }
            set { Set( ref accountType, value, Field.AccountType); }
        }

    private string subjectId;

        public string SubjectId
        {
            get { return subjectId; }
            set { Set(ref subjectId, value, Field.SubjectId); }
        }

    private string issuerId;

        public string IssuerId
        {
            get { return issuerId; }
            set { Set(ref issuerId, value, Field.IssuerId); }
        }

        private NodaTime.Instant createdDate_ = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public NodaTime.Instant CreatedDate
        {
            get { return createdDate_; }
            set { Set(ref createdDate_, value, Field.CreatedDate); }
        }

        private NodaTime.Instant lastModified_ = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public override NodaTime.Instant LastModified
        {
            get { return lastModified_; }
            set { Set( ref lastModified_, value, Field.LastModified); }
        }

        public User User { get; set; }
    
        public bool Equals(UserAccount other)
        {
            return other != null
                  && this.Id == other.Id
                  && this.UserId == other.UserId
                  && this.Username == other.Username
                  && this.CanDelete == other.CanDelete
                  && this.CanDisable == other.CanDisable
                  && this.CanEditGroupMembership == other.CanEditGroupMembership
                  && this.Enabled == other.Enabled
                  && this.InactivityTimeout == other.InactivityTimeout
                  && this.PasswordExpiration == other.PasswordExpiration
                  && this.PasswordChangedOn == other.PasswordChangedOn
                  && this.PasswordChangeNextLogin == other.PasswordChangeNextLogin
                  && this.CloudEnabled == other.CloudEnabled
                  && this.CloudUsername == other.CloudUsername
                  && this.AccountType == other.AccountType
                  && this.SubjectId == other.SubjectId
                  && this.IssuerId == other.IssuerId
                  && this.CreatedDate == other.CreatedDate
                  && this.LastModified == other.LastModified;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as UserAccount);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override UserAccount Clone()
        {
            return new UserAccount(UserId, Username, Enabled, CloudEnabled)
            {
                Id = Id,
                CanDelete = CanDelete,
                CanDisable = CanDisable,
                CanEditGroupMembership = CanEditGroupMembership,
                InactivityTimeout = InactivityTimeout,
                PasswordExpiration = PasswordExpiration,
                PasswordChangedOn = PasswordChangedOn,
                PasswordChangeNextLogin = PasswordChangeNextLogin,
                CloudUsername = CloudUsername,
                AccountType = AccountType,
                SubjectId = SubjectId,
                IssuerId = IssuerId,
                CreatedDate = CreatedDate,
                LastModified = LastModified,
            };
        }

        public override bool Merge(object obj)
        {
            if (!(obj is UserAccount source)) return false;
            UserId = source.UserId;
            Username = source.Username;
            CanDelete = source.CanDelete;
            CanDisable = source.CanDisable;
            CanEditGroupMembership = source.CanEditGroupMembership;
            Enabled = source.Enabled;
            InactivityTimeout = source.InactivityTimeout;
            PasswordExpiration = source.PasswordExpiration;
            PasswordChangedOn = source.PasswordChangedOn;
            PasswordChangeNextLogin = source.PasswordChangeNextLogin;
            CloudEnabled = source.CloudEnabled;
            CloudUsername = source.CloudUsername;
            AccountType = source.AccountType;
            SubjectId = source.SubjectId;
            IssuerId = source.IssuerId;
            CreatedDate = source.CreatedDate;
            LastModified = source.LastModified;
            return IsDirty();
        }

        public sealed class Field : IxvaTro.Common.SmartEnum.AutoValueSmartEnum<Field>, IxvaTro.Common.SmartEnum.IFieldEnum<UserAccount>
        {
            public static Field Id = new Field(nameof(Id), (e) => e.Id);
            public static Field UserId = new Field(nameof(UserId), (e) => e.UserId);
            public static Field Username = new Field(nameof(Username), (e) => e.Username);
            public static Field CanDelete = new Field(nameof(CanDelete), (e) => e.CanDelete);
            public static Field CanDisable = new Field(nameof(CanDisable), (e) => e.CanDisable);
            public static Field CanEditGroupMembership = new Field(nameof(CanEditGroupMembership), (e) => e.CanEditGroupMembership);
            public static Field Enabled = new Field(nameof(Enabled), (e) => e.Enabled);
            public static Field InactivityTimeout = new Field(nameof(InactivityTimeout), (e) => e.InactivityTimeout);
            public static Field PasswordExpiration = new Field(nameof(PasswordExpiration), (e) => e.PasswordExpiration);
            public static Field PasswordChangedOn = new Field(nameof(PasswordChangedOn), (e) => e.PasswordChangedOn);
            public static Field PasswordChangeNextLogin = new Field(nameof(PasswordChangeNextLogin), (e) => e.PasswordChangeNextLogin);
            public static Field CloudEnabled = new Field(nameof(CloudEnabled), (e) => e.CloudEnabled);
            public static Field CloudUsername = new Field(nameof(CloudUsername), (e) => e.CloudUsername);
            public static Field AccountType = new Field(nameof(AccountType), (e) => e.AccountType);
            public static Field SubjectId = new Field(nameof(SubjectId), (e) => e.SubjectId);
            public static Field IssuerId = new Field(nameof(IssuerId), (e) => e.IssuerId);
            public static Field CreatedDate = new Field(nameof(CreatedDate), (e) => e.CreatedDate);
            public static Field LastModified = new Field(nameof(LastModified), (e) => e.LastModified);

            public System.Func<UserAccount, object> Accessor { get; }
            string Common.SmartEnum.IFieldEnum<UserAccount>.Name => Name;

            private Field(string name, System.Func<UserAccount, object> accessor) : base(name)
            {
                Accessor = accessor;
            }
        }
    }
}
