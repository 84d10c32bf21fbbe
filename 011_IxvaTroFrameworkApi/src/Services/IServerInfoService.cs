using IxvaTro.Common.Server;

namespace IxvaTro.Framework.Api.Services;

/// <summary>
/// Provides information about the server that the VMS API instance is running on.
/// </summary>
public interface IServerInfoService
{
    /// <summary>
    /// Gets the id of the server.
    /// </summary>
    /// <returns>The server id.</returns>
    Task<Guid> GetServerIdAsync();
    
    /// <summary>
    /// Gets the type of the process.
    /// </summary>
    ProcessType ProcessType { get; }
    
    /// <summary>
    /// Gets the server base port.
    /// </summary>
    int ServerBasePort { get; }
    
    /// <summary>
    /// Gets the site id.
    /// </summary>
    /// <returns>The site id.</returns>
    Guid SiteId { get; init; }
    
    /// <summary>
    /// Gets the name of the site.
    /// </summary>
    string SiteName { get; set; }
    
    /// <summary>
    /// Gets the server id.
    /// </summary>
    /// <returns>The server id.</returns>
    Guid ServerId { get; init; }

    /// <summary>
    /// Gets the name of the server.
    /// </summary>
    string ServerName { get; init; }
}
