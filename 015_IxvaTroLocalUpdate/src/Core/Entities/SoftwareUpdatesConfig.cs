using System;
using System.CodeDom.Compiler;

using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using IxvaTro.LocalUpdate.Core.Primitives;

using NodaTime;

using static System.Environment;

namespace IxvaTro.LocalUpdate.Core.Entities;

[GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class SoftwareUpdatesConfig : EntityWithId
{
    private const string IgnoreRebootEnvVar = "REBOOT_IGNORANCE_IS_BLISS";
    private Duration minimumUptimeBeforeAutoReboot;
    private RebootPolicy rebootPolicy;
    public static void IgnoreReboots() => SetEnvironmentVariable(IgnoreRebootEnvVar, "true");

    private static RebootPolicy DefaultRebootPolicy => GetEnvironmentVariable(IgnoreRebootEnvVar) is null
        ? RebootPolicy.Manual
        : RebootPolicy.IgnoranceIsBliss;

    public SoftwareUpdatesConfig() : this(Duration.FromMinutes(5), DefaultRebootPolicy)
    { }
    private string id = Guid.NewGuid().ToString();
    private Instant lastModified = SystemClock.Instance.GetCurrentInstant();

    public SoftwareUpdatesConfig(Duration minimumUptimeBeforeAutoReboot, RebootPolicy rebootPolicy)
    {
        this.minimumUptimeBeforeAutoReboot = minimumUptimeBeforeAutoReboot;
        this.rebootPolicy = rebootPolicy;
    }

    public override string Id
    {
        get => id;
        set => Set(ref id, value, Field.Id);
    }
    public override Instant LastModified
    {
        get => lastModified;
        set => Set(ref lastModified, value, Field.LastModified);
    }
    public Duration MinimumUptimeBeforeAutoReboot
    {
        get => minimumUptimeBeforeAutoReboot;
        set => Set(ref minimumUptimeBeforeAutoReboot, value, Field.MinimumUptimeBeforeAutoReboot);
    }
    public RebootPolicy RebootPolicy
    {
        get => rebootPolicy;
        set => Set(ref rebootPolicy, value, Field.RebootPolicy);
    }

    public bool Equals(SoftwareUpdatesConfig? other)
    {
        return other != null &&
               Id == other.Id &&
               LastModified == other.LastModified &&
               MinimumUptimeBeforeAutoReboot == other.MinimumUptimeBeforeAutoReboot &&
               RebootPolicy == other.RebootPolicy;
    }

    public override bool Equals(object? obj) => Equals(obj as SoftwareUpdatesConfig);

    public override int GetHashCode() => Id.GetHashCode();
    public override SoftwareUpdatesConfig Clone() => new(MinimumUptimeBeforeAutoReboot, RebootPolicy) { Id = Id, LastModified = LastModified };
    public override bool Merge(object? obj)
    {
        if (obj is not SoftwareUpdatesConfig other) { return false; }
        LastModified = other.LastModified;
        MinimumUptimeBeforeAutoReboot = other.MinimumUptimeBeforeAutoReboot;
        RebootPolicy = other.RebootPolicy;
        return this.IsDirty();
    }

    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<SoftwareUpdatesConfig>
    {
        public Func<SoftwareUpdatesConfig, object?> Accessor { get; }

        private Field(string name, Func<SoftwareUpdatesConfig, object?> accessor) : base(name)
        {
            Accessor = accessor;
        }

        public static Field Id = new(
            nameof(Id),
            static e => e.Id
        );
        public static Field LastModified = new(
            nameof(LastModified),
            static e => e.LastModified
        );
        public static Field MinimumUptimeBeforeAutoReboot = new(
            nameof(MinimumUptimeBeforeAutoReboot),
            static e => e.MinimumUptimeBeforeAutoReboot
        );
        public static Field RebootPolicy = new(
            nameof(RebootPolicy),
            static e => e.RebootPolicy
        );

        string IFieldEnum<SoftwareUpdatesConfig>.Name => base.Name;
    }
}
