#pragma warning disable 0108
using Simple.OData.Client;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1;

[System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
public static class PolicyActionExtensions
{
    public static Task<Policy> AddAsync(
        this IBoundClient<Policy> client,
        NewPolicy Input,
        CancellationToken cancellationToken = default)
    {
        client.Action("Zalvivan.V1.Add");
        var input = new
        {
            Input = Input
        };
        client.Set(input);

        return client.ExecuteAsSingleAsync<Policy>(cancellationToken);
    }
    public static Task<PolicyAssignment> AddPolicyAssignmentAsync(
        this IBoundClient<Policy> client,
        string id,
        NewPolicyAssignment Input,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.AddPolicyAssignment");
        var input = new
        {
            Input = Input
        };
        client.Set(input);

        return client.ExecuteAsSingleAsync<PolicyAssignment>(cancellationToken);
    }
}
