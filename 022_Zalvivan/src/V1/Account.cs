using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.Net;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using System.Net.Http.Json;
using Polly;
using Newtonsoft.Json;
using Simple.OData.Client;

namespace Zalvivan.V1
{
    /// <summary>
    /// V1 contains information about a user account.
    /// </summary>
    [DataContract, GeneratedCode("codegen.py", null)]
    public class Account : Resource, IEquatable<Account>, ISelfValidating, ITqDelta<Account>
    {
        public const string RESOURCE_TYPE = "Account";

        public static class ActionNames
        {
            /// <summary>
            /// Add a new account.
            /// </summary>
            public const string Add = "Zalvivan.V1.Add";
        }
        /// <summary>account id.</summary>
        [JsonProperty(PropertyName="Id", Required=Required.Always)]
        [JsonPropertyName("Id")]
        [DataMember(Name="Id")]
        public string Id { get; set; } = "";
        /// <summary>A name of the user account. This must be a unique value across the organization.</summary>
        [JsonProperty(PropertyName="Username", Required=Required.Always)]
        [JsonPropertyName("Username")]
        [DataMember(Name="Username")]
        public string Username { get; set; } = "";
        private readonly string[] RequiredFields = {"Id", "Username"};

        public Account() {}
            
        /// <summary>Number of minutes until an inactive session will be forced logged out.</summary>
        [JsonProperty(PropertyName="InactivityTimeout")]
        [JsonPropertyName("InactivityTimeout")]
        [DataMember(Name="InactivityTimeout")]
        public long? InactivityTimeout { get; set; }

        /// <summary>
        /// the user associated with the account
        /// </summary>
        [JsonProperty(PropertyName="User")]
        [JsonPropertyName("User")]
        [DataMember(Name="User")]
        public User? User { get; set; }
        public override bool IsFieldRequired(string propertyName) => RequiredFields.Contains(propertyName);

        public override string GetKey() => Id;

        public bool Equals(Account? other)
            => other != null && 
               base.Equals(other) && 
               Id == other.Id && 
               InactivityTimeout == other.InactivityTimeout && 
               Username == other.Username;

        public override bool Equals(object? obj) => Equals(obj as Account);

        public override int GetHashCode() => Id.GetHashCodeOrdinal();

        public override object Clone() => ZalvivanSerializer.Deserialize<Account>(ZalvivanSerializer.Serialize(this, false))!;

        public override void Validate()
        {
            if (Id.Length > 1024) throw new TqSerializationException($"Field \"Id\" is out of range.");
            if (Username.Length > 1024) throw new TqSerializationException($"Field \"Username\" is out of range.");
            if (!Regex.IsMatch(Username, @"^[ -~]*$")) throw new TqSerializationException($"Field \"Username\" is not in the correct format.");
        }

        public Patch CreatePatch(Account original)
        {
            var patch = new Patch();

            if (InactivityTimeout != original.InactivityTimeout) patch.InactivityTimeout = InactivityTimeout;
            if (Username != original.Username) patch.Username = Username;

            return patch;
        }

        DeltaBase ITqDelta<Account>.CreateDelta(Account original)
            => CreateDelta(original, null);

        DeltaBase ITqDelta<Account>.CreateDelta(Account original, IEnumerable<string>? trackedFields)
            => CreateDelta(original, trackedFields);

        private TqDelta CreateDelta(Account original, IEnumerable<string>? trackedFields)
        {
            var patch = new TqDelta(trackedFields);

            if (Id != original.Id) patch.Id = Id;
            if (InactivityTimeout != original.InactivityTimeout) patch.InactivityTimeout = InactivityTimeout;
            if (Username != original.Username) patch.Username = Username;

            return patch;
        }

        /// <summary>
        /// Class for performing a patch request on a Account. Only the fields specified in this class will be overwritten in the
        /// given Account.
        /// </summary>
        public class Patch : PatchBase
        {
            [JsonProperty(PropertyName="InactivityTimeout")]
            [JsonPropertyName("InactivityTimeout")]
            [DataMember(Name="InactivityTimeout")]
            public long? InactivityTimeout 
            {
                get => Get<long?>();
                set => Set(value);
            }
            [JsonProperty(PropertyName="Username")]
            [JsonPropertyName("Username")]
            [DataMember(Name="Username")]
            public string? Username 
            {
                get => Get<string?>();
                set => Set(value);
            }
        }

        /// <summary>
        /// Class for performing a patch request on a Account. Only the fields specified in this class will be overwritten in the
        /// given Account. When creation this class using a collection of tracked fields, no other fields will be modified on the resource.
        /// </summary>
        public class TqDelta : DeltaBase
        {
            public TqDelta() {}

            internal TqDelta(IEnumerable<string>? trackedFields) : base(trackedFields)
            {
                
            }

            [JsonProperty(PropertyName="Id")]
            [JsonPropertyName("Id")]
            [DataMember(Name="Id")]
            public string? Id 
            {
                get => Get<string?>();
                set => Set(value);
            }
            [JsonProperty(PropertyName="InactivityTimeout")]
            [JsonPropertyName("InactivityTimeout")]
            [DataMember(Name="InactivityTimeout")]
            public long? InactivityTimeout 
            {
                get => Get<long?>();
                set => Set(value);
            }
            [JsonProperty(PropertyName="Username")]
            [JsonPropertyName("Username")]
            [DataMember(Name="Username")]
            public string? Username 
            {
                get => Get<string?>();
                set => Set(value);
            }
        }
    }

    [GeneratedCode("codegen.py", null)]
    public static class AccountPatchExtensions
    {
        /// <summary>
        /// Performs a patch operation on the client, using the given patch. Only the fields specified in the patch object will be modified on the resource.
        /// </summary>
        public static Task<Account> PatchAsync(this IBoundClient<Account> client, string id, Account.Patch patch, CancellationToken cancellationToken = default)
            => client.Key(id).Set(patch.PatchData).UpdateEntryAsync(cancellationToken);

        /// <inheritdoc cref="PatchAsync(IBoundClient{Account}, string, Account.Patch, CancellationToken)"/>
        public static async Task<IClientWithResponse<Account>> PatchRequestAsync(this IBoundClient<Account> client, string id, Account.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            var result = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            return await result.RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    [GeneratedCode("codegen.py", null)]
    public static class AccountActionExtensions
    {
        /// <summary>
        /// Add a new account.
        /// </summary>
        /// <param name="client">IBoundClient for performing client operations against Dimension</param>
        /// <param name="Input">The new account in an array role validation.</param>
        /// <param name="cancellationToken"><see cref="CancellationToken" /></param>
        /// <returns>The new account.</returns>
        public static Task<Account> AddAsync(this IBoundClient<Account> client, NewAccount Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Add");
            var body = new ActionParameterClass<NewAccount>(Input);
            client.Set(body);
            return client.ExecuteAsSingleAsync<Account>(cancellationToken);
        }
    }
}
