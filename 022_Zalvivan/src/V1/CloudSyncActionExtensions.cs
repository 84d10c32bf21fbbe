using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    [SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    public static class CloudSyncActionExtensions
    {
        public static Task ClaimNotifyAsync(this IBoundClient<CloudSync> client, ClaimInfo Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.ClaimNotify");
            var parameter = new ActionParameterClass<ClaimInfo>(Input);
            client.Set(parameter);
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task SetCloudCredentialsAsync(this IBoundClient<CloudSync> client, ServicePrincipalCredentials Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.SetCloudCredentials");
            var parameter = new ActionParameterClass<ServicePrincipalCredentials>(Input);
            client.Set(parameter);
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task UnclaimNotifyAsync(this IBoundClient<CloudSync> client, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.UnclaimNotify");
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task SetTqBaseUrlAsync(this IBoundClient<CloudSync> client, UriParameter Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.SetTqBaseUrl");
            var parameter = new ActionParameterClass<UriParameter>(Input);
            client.Set(parameter);
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task UpdateRbacRevisionAsync(this IBoundClient<CloudSync> client, RbacRevision Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.UpdateRbacRevision");
            var parameter = new ActionParameterClass<RbacRevision>(Input);
            client.Set(parameter);
            return client.ExecuteAsync(cancellationToken);
        }
    }
}
