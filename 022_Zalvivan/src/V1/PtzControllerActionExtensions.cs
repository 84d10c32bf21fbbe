using System.Threading.Tasks;
using System.Threading;
using Simple.OData.Client;

namespace Zalvivan.V1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("codegen.py", null)]
    public static partial class PtzControllerActionExtensions
    {
        public static Task HaltAsync(this IBoundClient<PtzController> client, CancellationToken cancellationToken = default)
        {
	        client.Action(PtzController.ActionNames.Halt);
	        return client.ExecuteAsync(cancellationToken);
        }
        public static Task HomeAsync(this IBoundClient<PtzController> client, CancellationToken cancellationToken = default)
        {
	        client.Action(PtzController.ActionNames.Home);
	        return client.ExecuteAsync(cancellationToken);
        }
    }
}
