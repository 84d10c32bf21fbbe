using System;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1
{
    using Simple.OData.Client;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class ServerPatchExtensions
    {
        public static Task<Server> PatchAsync(this IBoundClient<Server> client, string id, Server.Patch patch, CancellationToken cancellationToken = default)
        {
            (client as IFluentClient<Server, IBoundClient<Server>>)!.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        public static async Task<IClientWithResponse<Server>> PatchRequestAsync(this IBoundClient<Server> client, string id, Server.Patch patch, CancellationToken cancellationToken = default)
        {
            (client as IFluentClient<Server, IBoundClient<Server>>)!.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
