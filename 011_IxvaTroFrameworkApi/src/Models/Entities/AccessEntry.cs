using System.Collections;
using IxvaTro.Common.Collections;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class AccessEntry : EntityWithId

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

        public string PolicyId
        {
            get
            {
                return this.policyId;
            }
            set
            {
                Set(ref this.policyId, value, field: Field.PolicyId);
            }
        }

        public string ResourceNodeId
        {
            get
            {
                return this.resourceNodeId;
            }
            set
            {
                Set(ref this.resourceNodeId, value, field: Field.ResourceNodeId);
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

        public Policy? Policy { get; set; }

        public ResourceNode? ResourceNode { get; set; }

        public bool Equals(AccessEntry? other)
        {
            return other is not null
                && this.Id == other.Id
                && this.PolicyId == other.PolicyId
                && this.ResourceNodeId == other.ResourceNodeId
                && EnumerableExtensions.NullHandlingSequenceEqual(this.Privileges, other.Privileges)
                && this.CreatedDate == other.CreatedDate
                && this.LastModified == other.LastModified
                ;
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as AccessEntry);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override AccessEntry Clone()
        {
            return new AccessEntry(PolicyId, ResourceNodeId, Privileges)
            {
                Id = Id,
                CreatedDate = CreatedDate,
                LastModified = LastModified,
            };
        }

        public override bool Merge(object? obj)
        {
            if (obj is not AccessEntry other)
            {
                return false;
            }
            this.PolicyId = other.PolicyId;
            this.ResourceNodeId = other.ResourceNodeId;
            this.Privileges = other.Privileges;
            this.CreatedDate = other.CreatedDate;
            this.LastModified = other.LastModified;
            return IsDirty();
        }

        private AccessEntry()
        {
        }

        public AccessEntry(string policyId, string resourceNodeId, BitArray privileges)
        {
            this.policyId = policyId;
            
            this.resourceNodeId = resourceNodeId;
            
            this.privileges = privileges;
            
        }

        private string policyId;

        private string resourceNodeId;

        private BitArray privileges;

        private string id = System.Guid.NewGuid().ToString();

        private NodaTime.Instant createdDate = NodaTime.SystemClock.Instance.GetCurrentInstant();

        private NodaTime.Instant lastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<AccessEntry>
        {
            string IFieldEnum<AccessEntry>.Name => this.Name;

            public Func<AccessEntry, object> Accessor { get; }
            private Field(string name, Func<AccessEntry, object> accessor) : base(name)
            {
                this.Accessor = accessor;
            }
            
            public static Field Id = new Field(nameof(Id), (e) => e.Id);

            public static Field PolicyId = new Field(nameof(PolicyId), (e) => e.PolicyId);

            public static Field ResourceNodeId = new Field(nameof(ResourceNodeId), (e) => e.ResourceNodeId);

            public static Field Privileges = new Field(nameof(Privileges), (e) => e.Privileges);

            public static Field CreatedDate = new Field(nameof(CreatedDate), (e) => e.CreatedDate);

            public static Field LastModified = new Field(nameof(LastModified), (e) => e.LastModified);


            
        }
    }
}
