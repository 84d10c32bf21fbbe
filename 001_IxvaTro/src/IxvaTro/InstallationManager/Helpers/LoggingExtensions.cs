using IxvaTro.Common.Logging;

namespace IxvaTro.InstallationManager.Helpers;

/// <summary>
/// Short forms of this.Logger().Information/Warning/Error for the installer's helpers.
/// </summary>
internal static class LoggingExtensions
{
    public static void LogInformation(this object caller, string messageTemplate, params object?[] propertyValues) =>
        caller.Logger().Information(messageTemplate, propertyValues);

    public static void LogWarning(this object caller, string messageTemplate, params object?[] propertyValues) =>
        caller.Logger().Warning(messageTemplate, propertyValues);

    public static void LogWarning(this object caller, Exception exception, string messageTemplate, params object?[] propertyValues) =>
        caller.Logger().Warning(exception, messageTemplate, propertyValues);

    public static void LogError(this object caller, string messageTemplate, params object?[] propertyValues) =>
        caller.Logger().Error(messageTemplate, propertyValues);
}
