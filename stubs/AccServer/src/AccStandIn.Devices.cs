// Stand-in for the Acc server's device management (DeviceMgmt service): a plain device table (id,
// user name, password) given at start, read by GetDevicesConnectionInfo and changed by MakeRequest
// (DmReq connect, disconnect, modify login credentials); DeviceCmd requests are kept for reading
// back. No device is talked to. Other DmReq types are answered with NotImplemented.
using System.Collections.Concurrent;
using Google.Protobuf;
using Pb.CmnSys;
using Pb.Rpc.SvcDeviceMgmt;

namespace AccServer;

public sealed partial class AccStandIn
{
    private readonly ConcurrentDictionary<string, DeviceLogin> devices = new(StringComparer.Ordinal);
    private readonly ConcurrentQueue<DeviceCmdReq> deviceCommands = new();
    private int nextDeviceRequestId;

    /// <summary>The device table: device id to the login the server uses for it.</summary>
    public IReadOnlyDictionary<string, DeviceLogin> Devices => devices;

    /// <summary>Requests received through DeviceMgmt.DeviceCmd, in arrival order.</summary>
    public IReadOnlyCollection<DeviceCmdReq> ReceivedDeviceCommands => deviceCommands.ToArray();

    public void AddDevice(string deviceId, string username, string password) => devices[deviceId] = new DeviceLogin(username, password);

    private void RegisterDeviceHandlers()
    {
        handlers["DeviceMgmt.GetDevicesConnectionInfo"] = GetDevicesConnectionInfo;
        handlers["DeviceMgmt.MakeRequest"] = MakeDeviceRequest;
        handlers["DeviceMgmt.DeviceCmd"] = DeviceCmd;
    }

    /// <summary>A device Gid carries the device id as UTF-8 text.</summary>
    private DeviceLogin KnownDevice(string deviceId) =>
        devices.TryGetValue(deviceId, out var login) ? login : throw new RpcError((int)ErrorCodes.NotFound, $"Unknown device '{deviceId}'");

    private IMessage GetDevicesConnectionInfo(RpcCall call)
    {
        RequireSession(call);
        var rsp = new GetDevicesConnectionInfoRsp();
        foreach (var gid in call.Parse(GetDevicesConnectionInfoReq.Parser).DeviceGid)
        {
            var login = KnownDevice(gid.Id.ToStringUtf8());
            rsp.DeviceCredentials.Add(new DeviceConnectionInfo { DeviceGid = gid, Username = login.Username, Password = login.Password });
        }

        return rsp;
    }

    private IMessage MakeDeviceRequest(RpcCall call)
    {
        RequireSession(call);
        var req = call.Parse(DmReq.Parser);
        switch (req.ReqType)
        {
            case DmReqType.ConnectIp when req.ConnectIpReq?.AppEndpoints.FirstOrDefault() is { Length: > 0 } endpoint:
                // The device gets its endpoint as id (a real server reads the id from the device).
                devices[endpoint] = new DeviceLogin(req.ConnectIpReq.Username, req.ConnectIpReq.Password);
                break;
            case DmReqType.Disconnect when req.DisconnnectReq is { } disconnect:
                KnownDevice(disconnect.DeviceId);
                devices.TryRemove(disconnect.DeviceId, out _);
                break;
            case DmReqType.ModifyLoginCred when req.ModifyLoginCredReq is { } modify:
                KnownDevice(modify.DeviceId);
                devices[modify.DeviceId] = new DeviceLogin(modify.Username, modify.Password);
                break;
            case DmReqType.ConnectIp or DmReqType.Disconnect or DmReqType.ModifyLoginCred:
                throw new RpcError((int)ErrorCodes.InvalidArgument, $"{req.ReqType} without its request");
            default:
                throw new RpcError((int)ErrorCodes.NotImplemented, $"Device request {req.ReqType} is not kept by the stand-in");
        }

        return new DmRsp { ReqId = (uint)Interlocked.Increment(ref nextDeviceRequestId) };
    }

    private IMessage DeviceCmd(RpcCall call)
    {
        RequireSession(call);
        var req = call.Parse(DeviceCmdReq.Parser);
        KnownDevice(req.DeviceGid?.Id.ToStringUtf8() ?? string.Empty);
        deviceCommands.Enqueue(req);
        return new DeviceCmdRsp { CmdId = (uint)deviceCommands.Count };
    }
}

/// <summary>A device's login in the stand-in's device table.</summary>
public sealed record DeviceLogin(string Username, string Password);
