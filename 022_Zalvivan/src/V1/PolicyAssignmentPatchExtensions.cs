#pragma warning disable 0108
using Simple.OData.Client;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1;

[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public static class PolicyAssignmentPatchExtensions
{
    public static Task<PolicyAssignment> PatchAsync(
        this IBoundClient<PolicyAssignment> client,
        string id,
        PolicyAssignment.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);

        return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
    }

    public static async Task<IClientWithResponse<PolicyAssignment>> PatchRequestAsync(
        this IBoundClient<PolicyAssignment> client,
        string id,
        PolicyAssignment.Patch patch,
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
