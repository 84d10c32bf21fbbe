#pragma warning disable 162
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Zalvivan.Net;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    /// <summary>
    /// Extensions for patching the RemovablePrivacyZone resource.
    /// </summary>
    [GeneratedCodeAttribute("codegen.py", null)]
    public static class RemovablePrivacyZonePatchExtensions
    {
        /// <summary>
        /// Patch the resource using the specified parameters.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="id">The key value.</param>
        /// <param name="patch">The patch to be applied.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The patched instance.</returns>
        public static System.Threading.Tasks.Task<RemovablePrivacyZone> PatchAsync(this Simple.OData.Client.IBoundClient<RemovablePrivacyZone> client, string id, RemovablePrivacyZone.Patch patch, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        /// <summary>
        /// Patch the resource using the specified parameters.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="id">The key value.</param>
        /// <param name="patch">The patch to be applied.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The response from the request.</returns>
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<RemovablePrivacyZone>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<RemovablePrivacyZone> client, string id, RemovablePrivacyZone.Patch patch, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Extensions for executing actions on the RemovablePrivacyZone resource.
    /// </summary>
    [GeneratedCodeAttribute("codegen.py", null)]
    public static class RemovablePrivacyZoneActionExtensions
    {
        /// <summary>
        /// Executes the Add action.
        /// </summary>
        /// <param name="client">The dynamic OData client.</param>
        /// <param name="Input">The parameters for the action.</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The action result.</returns>
        public static System.Threading.Tasks.Task<RemovablePrivacyZone> AddAsync(this Simple.OData.Client.IBoundClient<RemovablePrivacyZone> client, NewRemovablePrivacyZone Input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            client.Action(RemovablePrivacyZone.ActionNames.Add);
            var parameters = new
            {
                Input,
            };
            client.Set(parameters);
            return client.ExecuteAsSingleAsync<RemovablePrivacyZone>(cancellationToken);
        }
    }
}
#pragma warning restore 162
