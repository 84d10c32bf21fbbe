namespace Zalvivan.V1 {
    using System;
    using Zalvivan.Net;

    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class UserGroupActionExtensions {
        // Add

        public static async System.Threading.Tasks.Task<UserGroup> AddAsync(this Simple.OData.Client.IBoundClient<UserGroup> client, NewUserGroup Input, System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
            client.Action("Zalvivan.V1.Add");
            var actionParameters = new { Input = Input };
            client.Set(actionParameters);
            return await client.ExecuteAsSingleAsync<UserGroup>(cancellationToken);
        }
    }
}
