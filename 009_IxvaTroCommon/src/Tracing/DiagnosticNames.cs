/*
 * String keys for diagnostic and tracing data: a trace context property plus identifiers for
 * users, organizations, roles, policies, clusters, devices, handlers, tokens and network
 * addresses.
 */
namespace IxvaTro.Common.Tracing;

public static class DiagnosticNames
{
    /// <summary>
    /// Same name as the W3C Trace Context header that carries trace identity.
    /// </summary>
    public const string TraceIdProperty = "traceparent";
    public const string UserId = "UserId";
    public const string OrgId = "OrgId";
    public const string RoleId = "RoleId";
    public const string AuthorizationPolicyId = "AuthorizationPolicyId";
    public const string UserGroupId = "UserGroupId";
    public const string ClusterRemoteId = "ClusterRemoteId";
    /// <summary>
    /// The constant's name and its value differ; the key written is IotDeviceId.
    /// </summary>
    public const string IotConnectionId = "IotDeviceId";
    public const string ServiceBusHandlerId = "ServiceBusHandlerId";
    public const string PolicyIds = "PolicyIds";
    public const string ServicePrincipalAuthenticated = "ServicePrincipalAuthenticated";
    public const string SupportedClaims = "SupportedClaims";
    public const string SigningKeyId = "SigningKeyId";
    public const string TokenAudience = "TokenAudience";
    public const string ServicePrincipalId = "ServicePrincipalId";
    public const string Email = "Email";
    public const string IpAddress = "IpAddress";
    public const string DeviceId = "DeviceId";
}
