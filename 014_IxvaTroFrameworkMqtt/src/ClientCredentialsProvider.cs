/*
 * Supplies MQTT connection credentials: the server id as the user name and the cluster session
 * token, as ASCII bytes, as the password.
 */
using System.Text;
using Ardalis.GuardClauses;
using IxvaTro.Framework.Api.Services;
using MQTTnet;

namespace IxvaTro.Framework.Mqtt;

class ClientCredentialsProvider : IMqttClientCredentialsProvider
{
    private readonly IServerInfoService serverInfoService;
    private readonly IClusterInfoService clusterInfoService;

    public ClientCredentialsProvider(IServerInfoService serverInfoService, IClusterInfoService clusterInfoService)
    {
        this.serverInfoService = Guard.Against.Null(serverInfoService);
        this.clusterInfoService = Guard.Against.Null(clusterInfoService);
    }

    public string GetUserName(MqttClientOptions clientOptions)
    {
        // clientOptions is ignored, so every client gets the same name.
        return serverInfoService.ServerId.ToString();
    }

    public byte[] GetPassword(MqttClientOptions clientOptions)
    {
        // .Result blocks the calling thread until the token task completes, and a faulted task
        // surfaces as an AggregateException.
        return Encoding.ASCII.GetBytes(clusterInfoService.GetClusterSessionToken().Result);
    }
}
