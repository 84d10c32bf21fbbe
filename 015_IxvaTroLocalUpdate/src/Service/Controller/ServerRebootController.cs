/*
 * Accepts a POST to the server's Reboot action and answers 204 No Content at once. The reboot
 * itself runs in a background task that logs, waits five seconds and then calls the injected
 * reboot handler.
 */
using Microsoft.AspNetCore.Mvc;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.ServiceRegistry;

namespace IxvaTro.LocalUpdate.Service.Controller;

[TqLocalServerRoute(Route, "Self", "{key}", Actions = new[] { "Zalvivan.V1.Reboot" })]
[TqLocalServerRoute(AltRoute, "Self", "{key}", Actions = new[] { "Zalvivan.V1.Reboot" })]
[RequiredPrivilege(global::Zalvivan.V1.PrivilegeType.ServerManagement)]
public class ServerRebootController(IReboot rebootHandler) : VmsControllerBase
{
    //URL Routes
    private const string Route = "/tq/V1/Servers/{key}/Zalvivan.V1.Reboot";
    private const string AltRoute = "/tq/V1/Servers({key})/Zalvivan.V1.Reboot";

    [HttpPost(Route)]
    [HttpPost(AltRoute)]
    public ActionResult RebootServer()
    {
        // The task started by Task.Run is not awaited here, so NoContent is returned without
        // waiting for the delay or the reboot, and a failure inside the task does not change this
        // response.
        Task.Run(
                async () =>
                {
                    this.Logger().Information("Performing reboot");
                    await Task.Delay(TimeSpan.FromSeconds(5)).ConfigureAwait(false);
                    await rebootHandler.PerformReboot().ConfigureAwait(false);
                }
            )
            .RunAsync();

        return NoContent();
    }
}
