using System.CodeDom.Compiler;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;


namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    public static class DataSourceActionExtensions
    {
        public static Task<RtspResponse> RtspAsync(this IBoundClient<DataSource> client, string id, RtspRequest Input, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.Rtsp");

            var parameters = new ActionParameterClass<RtspRequest>(Input);
            client.Set(parameters);
            
            return client.ExecuteAsSingleAsync<RtspResponse>(cancellationToken);
        }
        public static Task RtspUriAsync(this IBoundClient<DataSource> client, string id, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.RtspUri");
            
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task<SnapshotResponse> SnapshotAsync(this IBoundClient<DataSource> client, string id, SnapshotRequest Input, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.Snapshot");

            var parameters = new ActionParameterClass<SnapshotRequest>(Input);
            client.Set(parameters);
            
            return client.ExecuteAsSingleAsync<SnapshotResponse>(cancellationToken);
        }
        public static Task<WebPlayerResponse> WebPlayerAsync(this IBoundClient<DataSource> client, string id, WebPlayerRequest Input, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.WebPlayer");

            var parameters = new ActionParameterClass<WebPlayerRequest>(Input);
            client.Set(parameters);
            
            return client.ExecuteAsSingleAsync<WebPlayerResponse>(cancellationToken);
        }
        public static Task DashUriAsync(this IBoundClient<DataSource> client, string id, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Action("Zalvivan.V1.DashUri");
            
            return client.ExecuteAsync(cancellationToken);
        }
        public static Task<PropertyMetadataMap> GetPropertyMetadataAsync(this IBoundClient<DataSource> client, string id, CancellationToken cancellationToken = default)
        {
            client.Key(id);
            client.Function("Zalvivan.V1.GetPropertyMetadata");
            
            return client.ExecuteAsSingleAsync<PropertyMetadataMap>(cancellationToken);
        }
    }
}
