using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;


namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static class DbSchemaActionExtensions
    {
        public static Task SetAsync(this IBoundClient<DbSchema> client, NewDbSchema Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Set");

            var parameters = new ActionParameterClass<NewDbSchema>(Input);
            client.Set(parameters);
            
            return client.ExecuteAsync(cancellationToken);
        }
    }
}
