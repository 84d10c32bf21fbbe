/*
 * At application start, finds controller types in loaded assemblies that match the configured
 * filter and registers their declared static routes with ISelfRegistration. Types qualify by
 * carrying ApiControllerAttribute or deriving from ODataController, and IsEnabled can exclude
 * them. Each route carries its controller's required privilege. Server-local routes are added only
 * when a server info service is present, and they are built with the server ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.FeatureManagement;
using Microsoft.FeatureManagement.Mvc;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Reflection;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Kestrel;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using IxvaTro.Zalvivan.Common.TestingEnvironment;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Framework.ServiceRegistry;

[Component(typeof(IApplicationInitializer))]
public class StaticRouteDiscovery(
    ISelfRegistration        selfRegistration,
    IConfiguration           configuration,
    IFeatureManager          featureManager,
    IServerInfoService?      serverInfoService = null) : IApplicationInitializer
{
    public async Task Init(CancellationToken cancellationToken)
    {
        // The assembly filter comes from configuration, with a default AssemblyFiles matcher when
        // none is bound. Only assemblies already loaded into the AppDomain at this moment are
        // scanned.
        var config = new ApplicationPartsConfiguration();
        configuration.BindConfigurationByVmsConvention(config);

        var assemblies =
            config.Assemblies
         ?? new AssemblyFiles();

        // Get the controllers from the assemblies
        List<Type> discoveredTypes = AppDomain.CurrentDomain
                                              .GetAssemblies()
                                              .Where(a => assemblies.IsMatch(a.FullName ?? string.Empty))
                                              .SelectMany(a => a.GetExportedTypes())
                                              .Where(t => t.GetCustomAttribute<ApiControllerAttribute>() != null ||
                                                          t.IsAssignableTo(typeof(Microsoft.AspNetCore.OData.Routing.Controllers.ODataController)))
                                              .ToList();

        foreach (var controller in discoveredTypes)
        {
            if (!await IsEnabled(controller).ConfigureAwait(false))
            {
                continue;
            }

            // All routes of one controller share this privilege, which is null when the controller
            // requires none.
            PrivilegeType? requiredPrivilege = GetRequiredPrivilege(controller);

            List<TqStaticRouteAttribute> routes = controller.GetCustomAttributes<TqStaticRouteAttribute>().ToList();

            foreach (var route in routes)
            {
                ProxyRoute proxyRoute = route.ToProxyRoute();
                proxyRoute.RequiredPrivilegeEnum = requiredPrivilege;
                selfRegistration.RegisterRoute(proxyRoute);
            }

            if (serverInfoService != null)
            {
                // The server ID is requested again for each enabled controller, even one that
                // declares no local routes.
                var serverId = (await serverInfoService.GetServerIdAsync()
                                                 .ConfigureAwait(false))
                   .ToString();

                List<TqLocalServerRouteAttribute> localRoutes = controller.GetCustomAttributes<TqLocalServerRouteAttribute>().ToList();

                foreach (var route in localRoutes)
                {
                    ProxyRoute proxyRoute = route.ToProxyRoute(serverId);
                    proxyRoute.RequiredPrivilegeEnum = requiredPrivilege;
                    selfRegistration.RegisterRoute(proxyRoute);
                }
            }
        }
    }

    /// <summary>
    /// Every feature named in the FeatureGate attribute must be enabled; the first disabled one
    /// returns false. A controller marked as available only in test environments also needs the
    /// TestingEnvironment feature, which is checked after the gates.
    /// </summary>
    private async Task<bool> IsEnabled(Type controllerType)
    {
        var featureNames = controllerType.GetCustomAttribute<FeatureGateAttribute>();

        if (featureNames != null)
        {
            foreach (var featureName in featureNames.Features)
            {
                if (!await featureManager.IsEnabledAsync(featureName).ConfigureAwait(false))
                {
                    return false;
                }
            }
        }

        if (controllerType.GetCustomAttribute<AvailableInTestEnvironmentOnlyAttribute>() != null)
        {
            return await featureManager.IsEnabledAsync("TestingEnvironment").ConfigureAwait(false);
        }

        return true;
    }

    /// <summary>
    /// Maps the controller's privilege attribute to the registry's privilege type. A missing
    /// attribute and PrivilegeType.None both yield null.
    /// </summary>
    internal static PrivilegeType? GetRequiredPrivilege(Type controller)
    {
        IxvaTro.Framework.Api.Authorization.PrivilegeType?
            requiredPrivilege = controller.GetCustomAttribute<RequiredPrivilegeAttribute>()?.RequiredPrivilege;

        if (requiredPrivilege is IxvaTro.Framework.Api.Authorization.PrivilegeType.None)
        {
            return null;
        }

        return requiredPrivilege?.ToTqPrivilegeType();
    }
}
