/*
 * Carries startup state: configuration, a config root directory, an executable root directory and
 * a component registry. Configuration can be replaced later, while both directories are fixed at
 * construction.
 */
using System.Diagnostics.CodeAnalysis;

using Ardalis.GuardClauses;

using Microsoft.Extensions.Configuration;

using IxvaTro.Common.DependencyInjection;

namespace IxvaTro.Framework.Api.Bootstrap;

public class BootstrapContext
{
    public BootstrapContext(IConfiguration configuration,
                            string         applicationRootDirectory,
                            [AllowNull]
                            string         applicationExeRootDirectory = null)
    {
        // Only configuration is null-checked; the root directory is stored as given.
        this.Configuration = Guard.Against.Null(configuration);

        this.ApplicationConfigRootDirectory = applicationRootDirectory;
        // A null or empty executable directory falls back to the config root, so passing one path
        // sets both properties to it.
        this.ApplicationExeRootDirectory = !string.IsNullOrEmpty(applicationExeRootDirectory)
            ? applicationExeRootDirectory
            : applicationRootDirectory;
    }

    public IConfiguration Configuration { get; set; }

    public bool ReloadConfigOnChange { get; init; } = true;

    public string ApplicationConfigRootDirectory { get; }

    public string ApplicationExeRootDirectory { get; }

    public ComponentRegistry BootstrapServices { get; } = new();
}
