using System.CodeDom.Compiler;
using Simple.OData.Client;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
public static class ErrorActionExtensions
{
    public static Task NewPasswordAsync(this IBoundClient<Error> client, NewPasswordRequest Input,
        CancellationToken cancellationToken = default)
    {
        client.Action("Zalvivan.V1.NewPassword");
        var parameters = new { Input };
        client.Set(parameters);
        return client.ExecuteAsync(cancellationToken);
    }
}
