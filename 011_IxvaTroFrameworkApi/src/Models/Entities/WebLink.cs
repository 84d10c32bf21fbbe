namespace IxvaTro.Framework.Api.Models.Entities
{
    #nullable enable

    using IxvaTro.Framework.Api.Entities;
    using System = global::System;
    using System.Collections.Generic;

    #pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension property hides an existing property
    #pragma warning disable 114 // Disable "CS0114: 'RaiseLaneChangedEvent(object, EventArgs)' hides inherited member 'Dictionary<,>.CollectionChanged()'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword.
    #pragma warning disable 472 // Disable "CS0472: The result of the expression is always 'false' since 'item' is of type 'string'.
    #pragma warning disable 612 // Disable "CS0612: '...' is obsolete"
    #pragma warning disable 649 // Disable "CS0649: Field is never assigned to..."
    #pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...
    #pragma warning disable 1591 // Disable "CS1591: Missing XML comment for publicly visible type or member ..."
    #pragma warning disable 8073 // Disable "CS0184: The given expression is never of the provided ('...') type"
    #pragma warning disable 3016 // Disable "CS3016: Arrays as attribute arguments is not CLS-compliant"
    #pragma warning disable 8625
    #pragma warning disable 8603
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class WebLink : EntityWithId, IEntityWithAuth
    {
        private string id = System.Guid.NewGuid().ToString();
        private string name;
        private string url;
        private NodaTime.Instant lastModified = NodaTime.SystemClock.Instance.GetCurrentInstant();
        private string resourceNodeId;
        protected ResourceNode resourceNode = null!;
    
        public WebLink(string resourceNodeId)
        {
            this.resourceNodeId = resourceNodeId; 
        }
    
        public override string Id
        {
            get => id;
            set => Set<string, Field>(ref id, value, Field.Id, null);
        }
    
        public string Name
        {
            get => name;
            set => Set<string, Field>(ref name, value, Field.NameField, null);
        }
    
        public string Url
        {
            get => url;
            set => Set<string, Field>(ref url, value, Field.Url, null);
        }
    
        public override NodaTime.Instant LastModified
        {
            get => lastModified;
            set => Set<NodaTime.Instant, Field>(ref lastModified, value, Field.LastModified, null);
        }
    
        public string ResourceNodeId
        {
            get => resourceNodeId;
            set => Set<string, Field>(ref resourceNodeId, value, Field.ResourceNodeId, null);
        }
    
        public ResourceNode ResourceNode
        {
            get => resourceNode;
            protected set => resourceNode = value;
        }
    
    
        /// <summary>
        /// Gets a list of all ResourceNodes that this WebLink is associated
        /// with above and beyond its one active ResourceNode association.  I.e.
        /// the entire ancestry of ResourceNodes, including the Node itself.  This is
        /// the primary Property that clients should inspect to retrieve the full list
        /// of ResourceNodes thet the WebLink is associated with.  In general, the
        /// ResourceNode Property should seldom be needed by clients.
        /// Related Table: n/a
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public IReadOnlyList<ResourceNode> ResourceNodes => ResourceNode.WithAncestors(resourceNode);
    
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "The rule is disabled for generated code.")]
        public sealed class Field : IxvaTro.Common.SmartEnum.AutoValueSmartEnum<Field>, IxvaTro.Common.SmartEnum.IFieldEnum<WebLink>
        {
            /// <summary>
            /// Provides field-level access to the Model's properties via the reflection API.
            /// </summary>
            public System.Func<WebLink, object> Accessor { get; }
    
            private Field(string name, System.Func<WebLink, object> accessor) : base(name)
            {
                this.Accessor = accessor;
            }
    
            public static Field Id = new Field("Id", e => e.Id);
            public static Field NameField = new Field("Name", e => e.Name);
            public static Field Url = new Field("Url", e => e.Url);
            public static Field LastModified = new Field("LastModified", e => e.LastModified);
            public static Field ResourceNodeId = new Field("ResourceNodeId", e => e.ResourceNodeId);
        }
    
        public bool Equals(WebLink? other)
        {
            return other != null
                &&this.Id == other.Id
                &&this.Name == other.Name
                &&this.Url == other.Url
                &&this.LastModified == other.LastModified
                &&this.ResourceNodeId == other.ResourceNodeId
            ;
        }
    
        public override bool Equals(object? obj) => Equals(obj as WebLink);
    
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    
        public override WebLink Clone()
        {
            return new WebLink(this.ResourceNodeId) {
                Id = this.Id,
                Name = this.Name,
                Url = this.Url,
                LastModified = this.LastModified,
            };
        }
        
        public override bool Merge(object? obj)
        {
            if (!(obj is WebLink other))
                return false;

            this.Name = other.Name;
            this.Url = other.Url;
            this.LastModified = other.LastModified;
            this.ResourceNodeId = other.ResourceNodeId;
            
            return IsDirty();
        }
    }
}
#pragma warning restore 108 
#pragma warning restore 114 
#pragma warning restore 472 
#pragma warning restore 612 
#pragma warning restore 1573 
#pragma warning restore 1591 
#pragma warning restore 8073 
#pragma warning restore 3016 
#pragma warning restore 8603 
#pragma warning restore 8604 
#pragma warning restore 8625
#nullable restore
