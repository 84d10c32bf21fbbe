/*
 * Answers GET requests for the Root, Internal and local Server resources with stub bodies whose
 * accessible-operations lists merge a fixed self GET with operations from self-registered routes.
 * BuildAccessibility picks routes by comparing each route's ResourceType with the resource class
 * name, and AddMoreOperations copies their self and keyed operations in. Root also advertises GET
 * on Internal and Server, and the Server lookup only succeeds for the configured server id.
 */
using DotNext.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Common;
using IxvaTro.Zalvivan.Common.Controller;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.Controller;

// Inactive (ie: not yet activated by config) zalvivan instances
// need to filter at least the "/Root" operation
// which requires being able to provide gatewayctl a representation of the service, to
// decide whether to forward or filter _any_ request, including an attempt to visit
// "/Root"
[ApiController]
public class MockRootController : VmsControllerBase
{
    private readonly ISelfRegistration? selfRegistration;
    private readonly IServerInfoService? serverConfig;

    public MockRootController(ISelfRegistration selfRegistration,
        IServerInfoService? serverConfig = default)
    {
        this.selfRegistration = selfRegistration;
        this.serverConfig = serverConfig;
    }


    [HttpGet("/tq/V1/Root")]
    public Root GetRoot()
    {
        var resource = new Root
        {
            AccessibleOperations = BuildAccessibility<Root>()
                .AddOperation("Internal", "GET")
                .AddOperation("Server", "GET")
        };

        return resource;
    }

    private global::Zalvivan.V1.AccessibleOperations BuildAccessibility<T>()
    {
        var accessible = new global::Zalvivan.V1.AccessibleOperations();
        accessible.AddSelfOperation("GET");
        // Routes match on the bare type name, so for Server only routes whose ResourceType is
        // "Server" contribute operations.
        selfRegistration!.Routes
            .Where(r => r.ResourceType == typeof(T).Name)
            .ForEach(r => AddMoreOperations<T>(accessible, r.AccessibleOperations));
        return accessible;
    }

    [HttpGet("/tq/V1/Internal")]
    public global::Zalvivan.V1.Internal GetInternal()
    {
        var resource = new global::Zalvivan.V1.Internal
        {
            AccessibleOperations = BuildAccessibility<global::Zalvivan.V1.Internal>()
        };

        return resource;
    }

    [HttpGet("/tq/V1/Servers/{key}")]
    public IActionResult GetServer(string key)
    {
        // When no server info service is injected the right side is null, so every key falls
        // through to 404.
        if (key != this.serverConfig?.ServerId.ToString())
        {
            return this.NotFound();
        }

        var resource = new Server
        {
            Id = key,
            AccessibleOperations = BuildAccessibility<Server>()
        };

        return this.Ok(resource);
    }

    internal static void AddMoreOperations<T>(global::Zalvivan.V1.AccessibleOperations operations,
        global::Zalvivan.V1.AccessibleOperations moreOps)
    {
        // A route without self operations contributes only its keyed entries.
        if (moreOps.Self != null)
        {
            operations.AddSelfOperation(moreOps.Self.ToArray());
        }

        // Each entry key is re-added with its own list of methods copied into an array.
        moreOps.Entries.ForEach((k, v) => operations.AddOperation(k, ((IEnumerable<string>)v).ToArray()));
    }
}
