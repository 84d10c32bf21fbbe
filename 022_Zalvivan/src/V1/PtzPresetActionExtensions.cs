using System;
using System.Threading;
using System.Threading.Tasks;
using Zalvivan.Net;
using Simple.OData.Client;
using System.CodeDom.Compiler;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static class PtzPresetActionExtensions
    {
        public static Task TriggerAsync(this IBoundClient<Zalvivan.V1.PtzPreset> client, string id, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.Trigger");
            return client.ExecuteAsync(cancellationToken);
        }
    }
}
