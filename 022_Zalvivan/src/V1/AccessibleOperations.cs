using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.Net;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using Ardalis.GuardClauses;
using Polly;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Zalvivan.V1
{
    /// <summary>
    /// V1 access information about the current user.
    /// 
    /// The Entries property contains information about the operations available for the user.
    /// The property name is the en affected entity, with the value contains the operations names
    /// that are available.
    /// 
    /// Example:
    /// { "Self": ["find", "update"] } means the user can "find" and "update" themselves.
    /// 
    /// A special name is "Self", in which the case operations is related to the user's account.
    /// </summary>
    [DataContract, GeneratedCode("codegen.py", null)]
    public class AccessibleOperations : IEquatable<AccessibleOperations>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "AccessibleOperations";

        /// <summary>The access descriptions.</summary>
        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, Object> Entries { get; set; } = new Dictionary<string, Object>();

        /// <summary>All self operations, e.g. find and update the account.</summary>
        [JsonProperty(PropertyName="Self", Required=Required.Always, NullValueHandling=NullValueHandling.Include)]
        [JsonPropertyName("Self")]
        [DataMember(Name="Self")]
        public List<string>  Self { get; set; } = new List<string>();

        /// <summary>
        /// Checks if the user has a certain permission to the user's own account.
        /// </summary>
        /// <param name="operation">The operation to check.</param>
        public bool HasAccessOnSelf(string operation) 
            => Self?.Contains(operation) ?? false;

        /// <summary>
        /// Checks if the user has a certain permission to a specific entity.
        /// </summary>
        /// <param name="member">The entity to check.</param>
        /// <param name="operation">The operation to check.</param>
        public bool HasAccessOnMember(string member, string operation) 
            => Entries.TryGetValue(member, out var ops) && ops switch {
                List<object> l => l.Contains(operation),
                List<string> ls => ls.Contains(operation),
                _ => false
            };

        /// <summary>
        /// Add operations for the user's own account.
        /// </summary>
        /// <param name="operations">The operations to add.</param>
        public AccessibleOperations AddSelfOperation(params string[] operations)
            => AddSelfOperation(operations.AsEnumerable());

        /// <summary>
        /// Add operations for the user's own account.
        /// </summary>
        /// <param name="operations">The operations to add.</param>
        public AccessibleOperations AddSelfOperation(IEnumerable<string> operations)
        {
            // Deserialization or a caller may have set Self to null, so it is recreated before any
            // operation is added.
            if (Self == null) Self = new List<string>();

            // Skips operations already present, so adding the same name twice leaves a single
            // entry; duplicates within one call are still both added.
            foreach (var op in operations.Where(op => !Self.Contains(op)))
                Self.Add(op);
            return this;
        }

        /// <summary>
        /// Add operations to a specific member's entries.
        /// </summary>
        /// <param name="member">The entity to add operations for.</param>
        /// <param name="operations">The operations to add.</param>
        public AccessibleOperations AddOperation(string member, params string[] operations)
            => AddOperation(member, operations.AsEnumerable());

        /// <summary>
        /// Add operations to a specific member's entries.
        /// </summary>
        /// <param name="member">The entity to add operations for.</param>
        /// <param name="operations">The operations to add.</param>
        public AccessibleOperations AddOperation(string member, IEnumerable<string> operations)
        {
            // "Self" is held in its own property, not in Entries, so it is routed there to keep
            // one source of truth for self operations.
            if (member == "Self") return AddSelfOperation(operations);

            Entries.TryGetValue(member, out var current);
            // Any existing value that is not a List<string> (for example a List<object>) is
            // discarded and replaced, not merged.
            var entriesForMember = current as List<string> ?? new List<string>();
            
            foreach (var op in operations.Where(op => !entriesForMember.Contains(op)))
                entriesForMember.Add(op);

            // Written back unconditionally because a new list may have been created above.
            Entries[member] = entriesForMember;
            return this;
        }

        /// <summary>
        /// Newtonsoft puts extension data in as JArray values, which HasAccessOnMember cannot
        /// match; converting them to List&lt;string&gt; after load makes member lookups work.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Assigning to an existing key while enumerating the dictionary is relied on here.
            foreach (var kvp in Entries)
            {
                if (kvp.Value is JArray objects)
                    Entries[kvp.Key] = objects.ToObject<List<string>>()!;
            }
        }

        private readonly string[] RequiredFields = {"Self"};

        public AccessibleOperations() {}
            
        public bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        /// <summary>
        /// Only Self takes part in equality; two instances that differ only in Entries compare
        /// equal.
        /// </summary>
        public bool Equals(AccessibleOperations? other)
            => other != null && 
               Self.NullHandlingSequenceEqual(other.Self);

        public override bool Equals(object? obj) => Equals(obj as AccessibleOperations);

        public static bool operator ==(AccessibleOperations? lhs, AccessibleOperations? rhs) =>
            lhs is null ? rhs is null : lhs.Equals(rhs);

        public static bool operator !=(AccessibleOperations? lhs, AccessibleOperations? rhs) => !(lhs == rhs);

        /// <summary>
        /// Hashes the Self operations in order, so two equal instances share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = new HashCode();
            if (Self != null)
                foreach (var op in Self)
                    hash.Add(op);
            return hash.ToHashCode();
        }

        public object Clone() => ZalvivanSerializer.Deserialize<AccessibleOperations>(ZalvivanSerializer.Serialize(this, false))!;

        public void Validate() { }
    }
}
