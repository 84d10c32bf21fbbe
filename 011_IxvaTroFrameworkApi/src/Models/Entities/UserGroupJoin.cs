namespace IxvaTro.Framework.Api.Models.Entities {
    using System = global::System;
    using System.ComponentModel.DataAnnotations;



    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class UserGroupJoin : IxvaTro.Framework.Api.Entities.EntityBase
    {
        public UserGroupJoin(string userId, string groupId)
        {
            this.userId = userId;
            this.groupId = groupId;
        }

    private string userId;

        public string UserId
        {
            get { return userId; }
            set { Set(ref userId, value, Field.UserId); }
        }

    private string groupId;

        public string GroupId
        {
            get { return groupId; }
            set { Set(ref groupId, value, Field.GroupId); }
        }

        private NodaTime.Instant createdDate_ = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public NodaTime.Instant CreatedDate
        {
            get { return createdDate_; }
            set { Set(ref createdDate_, value, Field.CreatedDate); }
        }

        public User User { get; set; }

        public Group Group { get; set; }
    
        public bool Equals(UserGroupJoin other)
        {
            return other != null && this.UserId == other.UserId && this.GroupId == other.GroupId;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as UserGroupJoin);
        }

        public override int GetHashCode()
        {
            return System.HashCode.Combine(UserId, GroupId);
        }

        public override UserGroupJoin Clone()
        {
            return new UserGroupJoin(UserId, GroupId)
            {
                CreatedDate = CreatedDate,
            };
        }

        public override bool Merge(object obj)
        {
            if (!(obj is UserGroupJoin source)) return false;
            UserId = source.UserId;
            GroupId = source.GroupId;
            CreatedDate = source.CreatedDate;
            return IsDirty();
        }

        public sealed class Field : IxvaTro.Common.SmartEnum.AutoValueSmartEnum<Field>, IxvaTro.Common.SmartEnum.IFieldEnum<UserGroupJoin>
        {
            public static Field UserId = new Field(nameof(UserId), (e) => e.UserId);
            public static Field GroupId = new Field(nameof(GroupId), (e) => e.GroupId);
            public static Field CreatedDate = new Field(nameof(CreatedDate), (e) => e.CreatedDate);

            public System.Func<UserGroupJoin, object> Accessor { get; }
            string Common.SmartEnum.IFieldEnum<UserGroupJoin>.Name => Name;

            private Field(string name, System.Func<UserGroupJoin, object> accessor) : base(name)
            {
                Accessor = accessor;
            }
        }
    }
}
