using System.CodeDom.Compiler;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;


namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static class DbSchemaPatchExtensions
    {
        public static Task<DbSchema> PatchAsync(this IBoundClient<DbSchema> client, string id, DbSchema.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        public static async Task<IClientWithResponse<DbSchema>> PatchRequestAsync(this IBoundClient<DbSchema> client, string id, DbSchema.Patch patch, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
