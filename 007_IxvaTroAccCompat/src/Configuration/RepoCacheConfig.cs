using IxvaTro.Common.Configuration;

namespace IxvaTro.AccCompat.Configuration;

/// <summary>
/// Class that contains client cache repository configuration instructions.
/// </summary>
public record RepoCacheConfig : IComponentConfig
{
    /// <summary>
    /// Section key for these settings. The defaults give a 60-second bust cycle inside a one-hour
    /// (3600 s) lifespan.
    /// </summary>
    public string SectionName => "RepoCache";

    /// <summary>
    /// Period in seconds during which the cache loads new items but does not remove existing ones.
    /// </summary>
    public int CacheEntryBustCycle { get; set; } = 60;

    /// <summary>
    /// The number of seconds a paged entity list remains stored in cache.
    /// </summary>
    public int CacheEntryLifespanSeconds { get; set; } = 3600;
}
