using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [GeneratedCode("codegen.py", null)]
    public static class DataSourceConfigScenePatchExtensions
    {
        public static Task<DataSourceConfigScene> PatchAsync(this IBoundClient<DataSourceConfigScene> client, DataSourceConfigScene.Patch patch, CancellationToken cancellationToken = default)
        {
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        public static async Task<IClientWithResponse<DataSourceConfigScene>> PatchRequestAsync(this IBoundClient<DataSourceConfigScene> client, DataSourceConfigScene.Patch patch, CancellationToken cancellationToken = default)
        {
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            var response = await request.RunAsync(cancellationToken).ConfigureAwait(false);
            return response;
        }
    }

}
