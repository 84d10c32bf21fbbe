/*
 * Describes the site and server that requests go to, including the host and port used for HTTP
 * calls.
 */
using System;

namespace IxvaTro.AccClient.Models;

/// <summary>
/// Server properties
/// </summary>
public record AccServerInfo
{
    /// <summary>
    /// The ID of the Site.
    /// </summary>
    public Guid SiteId
    {
        get;
        init;
    }

    /// <summary>
    /// The name of the Site.
    /// </summary>
    public string? SiteName
    {
        get;
        // Unlike the other properties this one has a setter, so the name can change after
        // construction, which also changes the record's value equality.
        set;
    }

    /// <summary>
    /// The ID of the Edge Server.
    /// </summary>
    public Guid ServerId
    {
        get;
        init;
    }

    /// <summary>
    /// The name of the Edge Server specified in the wxVMS server configuration file.
    /// </summary>
    public string? ServerName
    {
        get;
        // Defaults to an empty string rather than null, although the type allows null.
        init;
    } = string.Empty;

    /// <summary>
    /// Defaults to Version 0.0 instead of null, so callers can compare it without a null check.
    /// </summary>
    public Version ServerVersion
    {
        get;
        init;
    } = new Version();

    /// <summary>
    /// The host header should use when making requests
    /// </summary>
    public string? ServerHost
    {
        get;
        init;
    } = string.Empty;

    /// <summary>
    /// The port to make http requests on
    /// </summary>
    public int ServerPort
    {
        get;
        init;
    }
}
