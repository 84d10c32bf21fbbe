namespace IxvaTro.AccCompat;

#pragma warning disable

using System.Collections.Generic;
using IxvaTro.Common.Configuration.AutoDoc;

/// <summary>
/// Auto-generated class that supplies documentation for configuration options for the application.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class ConfigHelp : IConfigHelp
{
    /// <summary>
    /// Auto-generated documentation.
    /// </summary>
    public IEnumerable<ComponentConfigDocumentation> Documentation { get; } = new List<ComponentConfigDocumentation>
    {
        new("RepoCacheConfig", "RepoCache",  "")
        {
            Properties = new List<ComponentConfigPropertyDocumentation>
            {
                new ComponentConfigPropertyDocumentation("CacheEntryBustCycle", "int", "/// Default bust cycle is 1 minute.         ///", "60"),
                new ComponentConfigPropertyDocumentation("CacheEntryLifespanSeconds", "int", "/// Default lifespan is 1 hour.         ///", "60 * 60")
            }
        }
    };
}
