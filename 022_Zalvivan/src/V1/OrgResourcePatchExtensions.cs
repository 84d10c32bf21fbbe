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
    public static partial class OrgResourcePatchExtensions
    {

        public static Task<OrgResource> PatchAsync(this ODataThings.IBoundClient<OrgResource> client, string id, OrgResource.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        public static async Task<ODataThings.IClientWithResponse<OrgResource>> PatchRequestAsync(this ODataThings.IBoundClient<OrgResource> client, string id, OrgResource.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            return await request.RunAsync(cancellationToken).ConfigureAwait(false);
        }

    }
}
#pragma warning restore 1591
#nullable restore
