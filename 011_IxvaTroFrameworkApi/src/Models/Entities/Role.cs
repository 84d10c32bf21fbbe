using System.Collections;
using System.Collections.Generic;
using IxvaTro.Common.Collections;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.Common.SmartEnum;
using System.ComponentModel.DataAnnotations.Schema;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class Role : EntityWithId

    {
        public override string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                Set(ref this.id, value, field: Field.Id);
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                Set(ref this.name, value, field: Field.NameField);
            }
        }

        public BitArray Privileges
        {
            get
            {
                return this.privileges;
            }
            set
            {
                Set(ref this.privileges, value, field: Field.Privileges);
            }
        }

        public bool IsUnity
        {
            get
            {
                return this.isUnity;
            }
            set
            {
                Set(ref this.isUnity, value, field: Field.IsUnity);
            }
        }

        public string? UnknownPrivileges
        {
            get
            {
                return this.unknownPrivileges;
            }
            set
            {
                Set(ref this.unknownPrivileges, value, field: Field.UnknownPrivileges);
            }
        }

        public NodaTime.Instant CreatedDate
        {
            get
            {
                return this.createdDate;
            }
            set
            {
                Set(ref this.createdDate, value, field: Field.CreatedDate);
            }
        }

        public override NodaTime.Instant LastModified
        {
            get
            {
                return this.lastModified;
            }
            set
            {
                Set(ref this.lastModified, value, field: Field.LastModified);
            }
        }

        [InverseProperty(nameof(Policy.Roles))]
        public IReadOnlyList<Policy>? Policies
        {
            get
            {
                return this.policies?.AsReadOnly();
            }
        }

        public bool Equals(Role? other)
        {
            return other is not null
                && this.Id == other.Id
                && this.Name == other.Name
                && EnumerableExtensions.NullHandlingSequenceEqual(this.Privileges, other.Privileges)
                && this.IsUnity == other.IsUnity
                && this.UnknownPrivileges == other.UnknownPrivileges
                && this.CreatedDate == other.CreatedDate
                && this.LastModified == other.LastModified
                ;
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as Role);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override Role Clone()
        {
            return new Role(Name, Privileges)
            {
                Id = Id,
                IsUnity = IsUnity,
                UnknownPrivileges = UnknownPrivileges,
                CreatedDate = CreatedDate,
                LastModified = LastModified,
            };
        }

        public override bool Merge(object? obj)
        {
            if (obj is not Role other)
            {
                return false;
            }
            this.Name = other.Name;
            this.Privileges = other.Privileges;
            this.IsUnity = other.IsUnity;
            this.UnknownPrivileges = other.UnknownPrivileges;
            this.CreatedDate = other.CreatedDate;
            this.LastModified = other.LastModified;
            return IsDirty();
        }

        private Role()
        {
        }

        public Role(string name, BitArray privileges)
        {
            this.name = name;
            
            this.privileges = privileges;
            
        }

        private string name;

        private BitArray privileges;

        private string id = System.Guid.NewGuid().ToString();

        private bool isUnity;

        private string? unknownPrivileges;

        private NodaTime.Instant createdDate = NodaTime.SystemClock.Instance.GetCurrentInstant();

        private NodaTime.Instant lastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();

        protected List<Policy>? policies;

        public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<Role>
        {
            string IFieldEnum<Role>.Name => this.Name;

            public Func<Role, object> Accessor { get; }
            private Field(string name, Func<Role, object> accessor) : base(name)
            {
                this.Accessor = accessor;
            }
            
            public static Field Id = new Field(nameof(Id), (e) => e.Id);

            public static Field NameField = new Field(nameof(Name), (e) => e.Name);

            public static Field Privileges = new Field(nameof(Privileges), (e) => e.Privileges);

            public static Field IsUnity = new Field(nameof(IsUnity), (e) => e.IsUnity);

            public static Field UnknownPrivileges = new Field(nameof(UnknownPrivileges), (e) => e.UnknownPrivileges);

            public static Field CreatedDate = new Field(nameof(CreatedDate), (e) => e.CreatedDate);

            public static Field LastModified = new Field(nameof(LastModified), (e) => e.LastModified);


            
        }
    }
}
