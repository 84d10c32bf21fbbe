using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1
{
    using Simple.OData.Client;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class ServerHealthPatchExtensions
    {
        public static Task<ServerHealth> PatchAsync(this IBoundClient<ServerHealth> client, ServerHealth.Patch patch, CancellationToken cancellationToken = default)
        {
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        public static async Task<IClientWithResponse<ServerHealth>> PatchRequestAsync(this IBoundClient<ServerHealth> client, ServerHealth.Patch patch, CancellationToken cancellationToken = default)
        {
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
