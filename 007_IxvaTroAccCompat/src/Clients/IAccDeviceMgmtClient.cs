/*
 * Declares the device-management calls: fetching device connection info, sending a device command
 * and sending a generic device request. Each call is made under a session passed in with it.
 */
using System.Threading.Tasks;
using Pb.Rpc.SvcDeviceMgmt;
using IxvaTro.AccClient.Models;

namespace IxvaTro.AccCompat.Clients;

public interface IAccDeviceMgmtClient
{
    Task<GetDevicesConnectionInfoRsp> GetDevicesCredentialsAsync(GetDevicesConnectionInfoReq getDevicesConnectionInfoReq, IAccSession session);
    Task<DeviceCmdRsp> SendDeviceCommandRequest(DeviceCmdReq request, IAccSession session);
    Task<DmRsp> SendDeviceRequest(DmReq request, IAccSession session);
}
