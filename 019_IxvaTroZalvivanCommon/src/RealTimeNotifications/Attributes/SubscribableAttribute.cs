using IxvaTro.Framework.Api.Entities;

namespace IxvaTro.Zalvivan.Common.RealTimeNotifications.Attributes;

/// <summary>
///     Specifies a method where "_sub" query argument should be evaluated.
///     If method is decorated with this attribute and query argument "_sub" is
///     included, then subscription request will be performed,
///     otherwise only classic request and response will be issued.
/// </summary>
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
public abstract class SubscribableAttribute : System.Attribute
{
    public abstract Type NotificationSourceType { get; }
    public abstract Type NotificationResourceType { get; }
}
