#nullable enable
#pragma warning disable 1591

using Zalvivan.Net;
using System.Runtime.Serialization.Json;
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using ODataThings = Simple.OData.Client;
using Newtonsoft.Json;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]

     
    public static partial class OrgResourceActionExtensions
    {
        
        public static Task<OrgResource> AddAsync(this ODataThings.IBoundClient<OrgResource> client,
            NewOrgResource Input,
            CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Add");

            var actionInput = new ActionParameterClass<NewOrgResource>(Input);
            client.Set(actionInput);

            return client.ExecuteAsSingleAsync<OrgResource>(cancellationToken);
        }
    }
}
#pragma warning restore 1591
#nullable restore
