/*
 * Serves the one stored SoftwareUpdatesConfig record for a server. GET reads it from the singleton
 * repository and maps it to the API model. PATCH reads the same record, maps the request's patch
 * onto it in place and writes it back. The static helper builds this resource's URL for a given
 * server id.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.Zalvivan.Common.Authorization;
using IxvaTro.Zalvivan.Common.Controller;

namespace IxvaTro.LocalUpdate.Service.Controller;

[RequiredPrivilege(global::Zalvivan.V1.PrivilegeType.ServerManagement)]
public class SoftwareUpdatesConfigController(
    ISingletonRepository<SoftwareUpdatesConfig> configRepository,
    IMapper mapper
) : VmsControllerBase
{
    private const string Route = "/tq/V1/Servers/{key}/SoftwareUpdatesConfig";

    private readonly ISingletonRepository<SoftwareUpdatesConfig> configRepository =
        Guard.Against.Null(configRepository);
    private readonly IMapper mapper = Guard.Against.Null(mapper);

    [HttpGet(Route)]
    public async Task<ActionResult> GetSoftwareUpdatesConfig([FromRoute] Guid id)
    {
        var config = await configRepository.GetItemAsync().ConfigureAwait(false);

        return Ok(Translate(config));
    }

    [HttpPatch(Route)]
    public async Task<ActionResult> PatchSoftwareUpdatesConfig(
        [FromBody] global::Zalvivan.V1.SoftwareUpdatesConfig.Patch patch
    )
    {
        // The patch is mapped onto the entity loaded here rather than onto a new object, so
        // UpdateAsync saves the loaded record with the patch applied; the read must come before
        // the map.
        var config = await configRepository.GetItemAsync().ConfigureAwait(false);

        Translate(patch, config);

        await configRepository.UpdateAsync(config).ConfigureAwait(false);
        return NoContent();
    }

    public static string GetRouteWithServerIdReplaced(Guid id)
    {
        // For example, a Guid id yields "/tq/V1/Servers/" followed by the id in its default
        // hyphenated form, then "/SoftwareUpdatesConfig".
        return Route.Replace("{key}", id.ToString(), StringComparison.OrdinalIgnoreCase);
    }

    private global::Zalvivan.V1.SoftwareUpdatesConfig Translate(SoftwareUpdatesConfig config)
    {
        return mapper.Map<global::Zalvivan.V1.SoftwareUpdatesConfig>(config);
    }

    private void Translate(
        global::Zalvivan.V1.SoftwareUpdatesConfig.Patch patch,
        SoftwareUpdatesConfig config
    )
    {
        mapper.Map(patch, config);
    }
}
