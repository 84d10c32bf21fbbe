/*
 * Works out a user's privileges by asking strategies in turn and returning the first non-null
 * answer, or the empty set when none answers. The administrator strategy is asked first. After it,
 * exactly one of the database or Tq strategies is tried, chosen by configuration and by whether a
 * Policy repository is registered.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNext;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.AccCompat.Authorization.Strategy;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Authorization;
using IxvaTro.Framework.Api.Models.Entities;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Repository;

namespace IxvaTro.Framework.AccCompat.Authorization;

[Component(null, ComponentLifetime.Scoped)]
public class AuthorizationService : IAuthorization
{
    private readonly IServiceProvider serviceProvider;
    private readonly IConfigurationMonitor<AuthorizationConfig> configuration;
    
    public AuthorizationService(IServiceProvider serviceProvider, IConfigurationMonitor<AuthorizationConfig> configuration)
    {
        this.serviceProvider = serviceProvider;
        this.configuration = configuration;
    }
    
    /// <summary>
    /// Strategies are resolved lazily as the caller iterates, so later ones are built only if
    /// earlier ones returned null. The yield break keeps TqStrategy from running after DbStrategy,
    /// so a null from DbStrategy ends in the empty set.
    /// </summary>
    private IEnumerable<IPrivilegeFetchStrategy> GetStrategies()
    {
        yield return this.serviceProvider.GetRequiredService<AdministratorsCanDoAnythingStrategy>();
        // The database strategy is used only when Zalvivan is not forced and a Policy
        // repository is registered. Otherwise TqStrategy is the fallback.
        if (configuration.Config.UseZalvivan != true)
        {
            var dbContext = this.serviceProvider.GetService<IAsyncRepository<Policy>>();
            if (dbContext != null)
            {
                yield return this.serviceProvider.GetRequiredService<DbStrategy>();
                yield break;
            }
        }

        yield return serviceProvider.GetRequiredService<TqStrategy>();
    }
    
    public async Task<VmsPrivilegeSet> GetPrivileges(IAuthContext authContext) 
    {
        foreach (var strategy in GetStrategies())
        {
            var result = await strategy.TryGetPrivileges(authContext).ConfigureAwait(false);
            if (result != null) return result;
        }
        return VmsPrivilegeSet.Empty;
    }
}
