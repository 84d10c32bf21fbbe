using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    [GeneratedCode("codegen.py", null)]
    public static class CloudSyncPatchExtensions
    {
        public static Task<CloudSync> PatchAsync(this IBoundClient<CloudSync> client, CloudSync.Patch patch, CancellationToken cancellationToken = default)
        {
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        public static async Task<IClientWithResponse<CloudSync>> PatchRequestAsync(this IBoundClient<CloudSync> client, CloudSync.Patch patch, CancellationToken cancellationToken = default)
        {
            var request = await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false);
            var response = await request.RunAsync(cancellationToken).ConfigureAwait(false);
            return response;
        }
    }

}
