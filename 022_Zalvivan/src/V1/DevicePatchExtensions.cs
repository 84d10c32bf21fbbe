using System.CodeDom.Compiler;
using Simple.OData.Client;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
public static class DevicePatchExtensions
{
    public static Task<Device> PatchAsync(this IBoundClient<Device> client, string id, Device.Patch patch,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
    }

    public static async Task<IClientWithResponse<Device>> PatchRequestAsync(this IBoundClient<Device> client,
        string id, Device.Patch patch, CancellationToken cancellationToken = default)
    {
        client.Key(id);
        return await (await client
                .Set(patch.PatchData).BuildRequestFor()
                .UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken)
            .ConfigureAwait(false);
    }
}
