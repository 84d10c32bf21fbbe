namespace IxvaTro.Framework.Api.Models.Entities {
    using System = global::System;
    using System.ComponentModel.DataAnnotations;



    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class ResourceOwner : IxvaTro.Framework.Api.Entities.EntityWithId
    {
        public ResourceOwner(string id, string resourceOwnerGuid)
        {
            this.id = id;
            this.resourceOwnerGuid = resourceOwnerGuid;
        }

    private string id;

        public override string Id
        {
            get { return id; }
            set { Set(ref id, value, Field.Id); }
        }

    private string resourceOwnerGuid;

        public string ResourceOwnerGuid
        {
            get { return resourceOwnerGuid; }
            set { Set(ref resourceOwnerGuid, value, Field.ResourceOwnerGuid); }
        }

        private NodaTime.Instant lastModified_ = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public override NodaTime.Instant LastModified
        {
            get { return lastModified_; }
            set { Set( ref lastModified_, value, Field.LastModified); }
        }
    
        public bool Equals(ResourceOwner other)
        {
            return other != null
                  && this.Id == other.Id
                  && this.ResourceOwnerGuid == other.ResourceOwnerGuid
                  && this.LastModified == other.LastModified;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ResourceOwner);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override ResourceOwner Clone()
        {
            return new ResourceOwner(Id, ResourceOwnerGuid)
            {
                LastModified = LastModified,
            };
        }

        public override bool Merge(object obj)
        {
            if (!(obj is ResourceOwner source)) return false;
            ResourceOwnerGuid = source.ResourceOwnerGuid;
            LastModified = source.LastModified;
            return IsDirty();
        }

        public sealed class Field : IxvaTro.Common.SmartEnum.AutoValueSmartEnum<Field>, IxvaTro.Common.SmartEnum.IFieldEnum<ResourceOwner>
        {
            public static Field Id = new Field(nameof(Id), (e) => e.Id);
            public static Field ResourceOwnerGuid = new Field(nameof(ResourceOwnerGuid), (e) => e.ResourceOwnerGuid);
            public static Field LastModified = new Field(nameof(LastModified), (e) => e.LastModified);

            public System.Func<ResourceOwner, object> Accessor { get; }
            string Common.SmartEnum.IFieldEnum<ResourceOwner>.Name => Name;

            private Field(string name, System.Func<ResourceOwner, object> accessor) : base(name)
            {
                Accessor = accessor;
            }
        }
    }
}
