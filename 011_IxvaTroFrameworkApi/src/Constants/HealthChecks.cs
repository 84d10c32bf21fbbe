namespace IxvaTro.Framework.Api.Constants;

/// <summary>
/// Endpoint paths of the application health probes (KestrelBootstrapperConfig.HealthCheckPaths).
/// </summary>
public static class HealthChecks
{
    /// <summary>Health endpoint for liveness probes.</summary>
    public const string HealthLiveness = "/.well-known/health";

    /// <summary>Health endpoint for readiness probes.</summary>
    public const string HealthReadiness = "/.well-known/ready";
}
