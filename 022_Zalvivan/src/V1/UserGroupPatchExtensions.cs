namespace Zalvivan.V1 {
    using System;
    using Zalvivan.Net;

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class UserGroupPatchExtensions {
        // UserGroup Client
        public static async System.Threading.Tasks.Task<UserGroup> PatchAsync(this Simple.OData.Client.IBoundClient<UserGroup> client, string id, UserGroup.Patch patch, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
            client.Key(id);
            return await client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        // UserGroup Request
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<UserGroup>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<UserGroup> client, string id, UserGroup.Patch patch, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
            client.Key(id);
            return await(await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
