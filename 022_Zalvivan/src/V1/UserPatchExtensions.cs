namespace Zalvivan.V1 {
    using System;
    using Zalvivan.Net;

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class UserPatchExtensions {
        // User Client
        public static async System.Threading.Tasks.Task<User> PatchAsync(this Simple.OData.Client.IBoundClient<User> client, string id, User.Patch patch, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
            client.Key(id);
            return await client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
        }

        // User Request
        public static async System.Threading.Tasks.Task<Simple.OData.Client.IClientWithResponse<User>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<User> client, string id, User.Patch patch, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
            client.Key(id);
            return await(await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
