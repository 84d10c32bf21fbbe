using System;
using System.Threading;
using System.Threading.Tasks;
using Zalvivan.Net;
using Simple.OData.Client;
using System.CodeDom.Compiler;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static class PtzPatternActionExtensions
    {
        public static Task StartAsync(this IBoundClient<Zalvivan.V1.PtzPattern> client, string id, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.Start");
            return client.ExecuteAsync(cancellationToken);
        }
    }
}
