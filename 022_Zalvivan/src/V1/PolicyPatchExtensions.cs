#pragma warning disable 0108
using Simple.OData.Client;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1;

[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public static class PolicyPatchExtensions
{
    public static Task<Policy> PatchAsync(
        this IBoundClient<Policy> client,
        string id,
        Policy.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);

        return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
    }

    public static async Task<IClientWithResponse<Policy>> PatchRequestAsync(
        this IBoundClient<Policy> client,
        string id,
        Policy.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);

        var requestClient = await client.Set(patch.PatchData)
            .BuildRequestFor()
            .UpdateEntryAsync(cancellationToken)
            .ConfigureAwait(false);
        
        return await requestClient.RunAsync(cancellationToken).ConfigureAwait(false);
    }
}
