#pragma warning disable CS0168, CS0105, CS1998
#nullable disable
#nullable enable annotations
namespace Zalvivan.V1 {
    using Simple.OData.Client;
    /// <summary>
    /// Contains ODATA operations.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static class RolePatchExtensions {
        /// <summary>
        /// Update the entity with the given patch.
        /// </summary>
        /// <param name="client">The client to use.</param>
        /// <param name="id">The entity identifier.</param>
        /// <param name="patch">The patch to apply.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A `Task&lt;Role&gt;`.</returns>
        public static System.Threading.Tasks.Task<Zalvivan.V1.Role> PatchAsync(this Simple.OData.Client.IBoundClient<Zalvivan.V1.Role> client, string id, Zalvivan.V1.Role.Patch patch, System.Threading.CancellationToken cancellationToken = default) {
            client.Key(id);
            return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }
        /// <summary>
        /// Update the entity with the given patch.
        /// </summary>
        /// <param name="client">The client to use.</param>
        /// <param name="id">The entity identifier.</param>
        /// <param name="patch">The patch to apply.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A `Task&lt;Role&gt;`.</returns>
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<Zalvivan.V1.Role>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<Zalvivan.V1.Role> client, string id, Zalvivan.V1.Role.Patch patch, System.Threading.CancellationToken cancellationToken = default) {
            client.Key(new object[] { id });
            return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
#nullable restore
#pragma warning restore CS0168, CS0105, CS1998
