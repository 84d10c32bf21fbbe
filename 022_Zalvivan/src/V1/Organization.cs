#nullable enable
#pragma warning disable 1591

using Zalvivan.Net;
using System.Runtime.Serialization.Json;
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using ODataThings = Simple.OData.Client;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static partial class OrganizationPatchExtensions
    {

        public static Task<Organization> PatchAsync(this ODataThings.IBoundClient<Organization> client, string id, Organization.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        public static async Task<ODataThings.IClientWithResponse<Organization>> PatchRequestAsync(this ODataThings.IBoundClient<Organization> client, string id, Organization.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            return await request.RunAsync(cancellationToken).ConfigureAwait(false);
        }

    }

    [GeneratedCode("codegen.py", null)]

     
    public static partial class OrganizationActionExtensions
    {
        
        public static Task<Organization> AddAsync(this ODataThings.IBoundClient<Organization> client,
            NewOrganization Input,
            CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Add");

            var actionInput = new ActionParameterClass<NewOrganization>(Input);
            client.Set(actionInput);

            return client.ExecuteAsSingleAsync<Organization>(cancellationToken);
        }

        public static Task AddClaimCodeAsync(this ODataThings.IBoundClient<Organization> client,
            string id, ClaimCode Input,
            CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.AddClaimCode");

            var actionInput = new ActionParameterClass<ClaimCode>(Input);
            client.Set(actionInput);

            return client.ExecuteAsync(cancellationToken);
        }

        public static Task<RbacRevision> GetRbacRevisionAsync(this ODataThings.IBoundClient<Organization> client,
            string id,
            CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Function("Zalvivan.V1.GetRbacRevision");

            return client.ExecuteAsSingleAsync<RbacRevision>(cancellationToken);
        }

        public static Task RegisterForNotificationsAsync(this ODataThings.IBoundClient<Organization> client,
            string id, NotificationRegistration Input,
            CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.RegisterForNotifications");

            var actionInput = new ActionParameterClass<NotificationRegistration>(Input);
            client.Set(actionInput);

            return client.ExecuteAsync(cancellationToken);
        }

        public static Task RemoveOrganizationRelationshipAsync(this ODataThings.IBoundClient<Organization> client,
            string id, RemoveOrganizationRelationshipRequest Input,
            CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.RemoveOrganizationRelationship");

            var actionInput = new ActionParameterClass<RemoveOrganizationRelationshipRequest>(Input);
            client.Set(actionInput);

            return client.ExecuteAsync(cancellationToken);
        }

        public static Task UnregisterForNotificationsAsync(this ODataThings.IBoundClient<Organization> client,
            string id, NotificationRegistration Input,
            CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.UnregisterForNotifications");

            var actionInput = new ActionParameterClass<NotificationRegistration>(Input);
            client.Set(actionInput);

            return client.ExecuteAsync(cancellationToken);
        }

    }
}
#pragma warning restore 1591
#nullable restore
