/*
 * Each method forwards its template, values and any exception unchanged to the logger that
 * caller.Logger() returns. Debug, Warning and Error have overloads that take an exception;
 * Information has none.
 */
using IxvaTro.Common.Logging;

namespace IxvaTro.AccClient.Common.Extensions;

/// <summary>
/// Short forms of this.Logger().Level(...), logging with the caller's type as source context.
/// </summary>
public static class LoggingExtensions
{
    /// <summary>
    /// When no property values are given, params passes an empty array rather than null.
    /// </summary>
    public static void LogDebug(this object caller, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Debug(messageTemplate, propertyValues);

    public static void LogDebug(this object caller, Exception? exception, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Debug(exception, messageTemplate, propertyValues);

    /// <summary>
    /// Has no exception overload, so an exception to report at this level must be passed as a
    /// property value.
    /// </summary>
    public static void LogInformation(this object caller, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Information(messageTemplate, propertyValues);

    public static void LogWarning(this object caller, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Warning(messageTemplate, propertyValues);

    public static void LogWarning(this object caller, Exception? exception, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Warning(exception, messageTemplate, propertyValues);

    public static void LogError(this object caller, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Error(messageTemplate, propertyValues);

    public static void LogError(this object caller, Exception? exception, string messageTemplate, params object?[]? propertyValues) =>
        caller.Logger().Error(exception, messageTemplate, propertyValues);
}
