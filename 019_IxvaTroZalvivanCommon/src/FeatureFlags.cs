/*
 * String constants naming feature flags, so callers look flags up by these names rather than by
 * repeated literals.
 */
namespace IxvaTro.Zalvivan.Common;

public static class FeatureFlags
{
    public const string AudioAnalyticsPullPoints = "AudioAnalyticsPullPoints";
    public const string ConfigurationBlueprints = "ConfigurationBlueprints";

    public const string TestingEnvironment = "TestingEnvironment";

    public const string IotZwaveEvents = "IotZwaveEvents";
}
