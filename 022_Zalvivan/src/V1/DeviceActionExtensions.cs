using System.CodeDom.Compiler;
using Simple.OData.Client;

namespace Zalvivan.V1;

[GeneratedCode("codegen.py", null)]
public static class DeviceActionExtensions
{
    public static Task<Device> AddAsync(this IBoundClient<Device> client, NewDevice Input,
        CancellationToken cancellationToken = default)
    {
        client.Action("Zalvivan.V1.Add");
        var parameters = new { Input };
        client.Set(parameters);
        return client.ExecuteAsSingleAsync<Device>(cancellationToken);
    }

    public static Task ConnectAsync(this IBoundClient<Device> client, string id,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.Connect");
        return client.ExecuteAsync(cancellationToken);
    }

    public static Task DisconnectAsync(this IBoundClient<Device> client, string id,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.Disconnect");
        return client.ExecuteAsync(cancellationToken);
    }

    public static Task RebootAsync(this IBoundClient<Device> client, string id,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.Reboot");
        return client.ExecuteAsync(cancellationToken);
    }

    public static Task ResetAsync(this IBoundClient<Device> client, string id,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.Reset");
        return client.ExecuteAsync(cancellationToken);
    }

    public static Task UpdateSoftwareAsync(this IBoundClient<Device> client, string id, ResourceResourceRef Input,
        CancellationToken cancellationToken = default)
    {
        client.Key(id);
        client.Action("Zalvivan.V1.UpdateSoftware");
        var parameters = new { Input };
        client.Set(parameters);
        return client.ExecuteAsync(cancellationToken);
    }
}
