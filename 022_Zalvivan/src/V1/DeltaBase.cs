/*
 * Filters a patch down to a chosen set of field names. Each property passes its own name through
 * CallerMemberName. Set stores a value only for a tracked name, and Get returns default for an
 * untracked one. With no list, every field reaches PatchBase.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.Net;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.Collections.Immutable;
using Polly;
using System.Runtime.CompilerServices;

namespace Zalvivan.V1
{
    /// <summary>
    /// V1 delta base resource.
    /// </summary>
    [DataContract, GeneratedCode("codegen.py", null)]
    public class DeltaBase : PatchBase, IEquatable<DeltaBase>, ISelfValidating
    {
        public const string RESOURCE_TYPE = "DeltaBase";
        
        /// <summary>
        /// Null means no filter. A non-null set filters even when it is empty, and an empty set
        /// blocks every field.
        /// </summary>
        private readonly ImmutableHashSet<string>? trackedFields;

        /// <summary>
        /// V1 delta base resource.
        /// </summary>
        public DeltaBase(IEnumerable<string>? trackedFields = null)
        {
            // Duplicate names collapse into one entry, and the immutable set fixes the filter for
            // the object's lifetime.
            if (trackedFields != null) this.trackedFields = new HashSet<string>(trackedFields.Distinct()).ToImmutableHashSet();
        }

        /// <inheritdoc/>
        protected override void Set<T>(T newValue, [CallerMemberName] string fieldName = "")
        {
            // With tracked {"Username"}, setting Username reaches base.Set. Setting Id is dropped
            // without error, and reading Id returns null.
            if (trackedFields == null || trackedFields.Contains(fieldName))
                base.Set(newValue, fieldName);
        }

        /// <inheritdoc/>
        protected override T Get<T>([CallerMemberName] string fieldName = "")
            => trackedFields != null && !trackedFields.Contains(fieldName) ? default(T)! : base.Get<T>(fieldName);

        /// <summary>
        /// Leaves trackedFields null, so every field is stored and read.
        /// </summary>
        public DeltaBase() {}
            
        public bool Equals(DeltaBase? other) => base.Equals(other);

        public override bool Equals(object? obj) => Equals(obj as DeltaBase);

        public static bool operator ==(DeltaBase? lhs, DeltaBase? rhs) =>
            lhs is null ? rhs is null : lhs.Equals(rhs);

        public static bool operator !=(DeltaBase? lhs, DeltaBase? rhs) => !(lhs == rhs);

        /// <summary>
        /// The hash is taken only from PatchBase's hash code.
        /// </summary>
        public override int GetHashCode() => base.GetHashCode().GetHashCode();

        public object Clone() => ZalvivanSerializer.Deserialize<DeltaBase>(ZalvivanSerializer.Serialize(this, false))!;

        public void Validate() { }
    }
}
