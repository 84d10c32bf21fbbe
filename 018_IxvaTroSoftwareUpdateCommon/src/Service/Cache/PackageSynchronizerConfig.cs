/*
 * Settings from the PackageSynchronizer section: how long Synchronize waits for its lock and
 * whether it runs cleanup.
 */
using System;
using IxvaTro.Common.Configuration;

namespace IxvaTro.SoftwareUpdateCommon.Service.Cache;

public record PackageSynchronizerConfig : IComponentConfig
{
    public string SectionName => "PackageSynchronizer";

    public TimeSpan SerializerWaitTimeout { get; set; } = TimeSpan.FromSeconds(30);

    public bool DoCleanup { get; set; } = true;
}
