/*
 * Answers GET requests for a server's ServerInfo resource. It reads the injected OS and GPU
 * information services on every call and returns a Zalvivan.V1.ServerInfo built from them.
 * AutoMapper converts the core OS type into the API's enum.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.ServiceRegistry;

namespace IxvaTro.LocalUpdate.Service.Controller;

[TqLocalServerRoute(Route, "ServerInfo", "{key}")]
[TqLocalServerRoute(AltRoute, "ServerInfo", "{key}")]
[RequiredPrivilege(global::Zalvivan.V1.PrivilegeType.ServerManagement)]
public class ServerInfoController(
    IMapper mapper,
    IOSInformation osInformation,
    IGpuInformation gpuInformation
) : VmsControllerBase
{
    //URL Routes
    private const string Route = "/tq/V1/Servers/{key}/ServerInfo";
    private const string AltRoute = "/tq/V1/Servers({key})/ServerInfo";

    /// <summary>
    /// Guard.Against.Null throws ArgumentNullException for a null dependency, so a missing
    /// registration fails when the controller is constructed rather than during a request.
    /// </summary>
    private readonly IMapper mapper = Guard.Against.Null(mapper);
    private readonly IOSInformation osInformation = Guard.Against.Null(osInformation);
    private readonly IGpuInformation gpuInformation = Guard.Against.Null(gpuInformation);

    [HttpGet(Route)]
    [HttpGet(AltRoute)]
    public global::Zalvivan.V1.ServerInfo GetServerInfo()
    {
        return new global::Zalvivan.V1.ServerInfo()
        {
            CudaComputeCapability = gpuInformation.CudaComputeCapability.ToString(),
            OsName = osInformation.Name,
            OsTypeEnum = mapper.Map<global::Zalvivan.V1.OSType>(osInformation.OSType),
            OsVersion = (string)osInformation.Version,
        };
    }
}
