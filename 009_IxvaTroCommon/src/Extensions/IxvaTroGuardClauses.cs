using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Ardalis.GuardClauses;
using IxvaTro.Common.Extensions;

// ReSharper disable CheckNamespace
namespace IxvaTro.Common.Extensions;

/// <summary>
/// GuardClause extension methods.
/// </summary>
///
/// <remarks>
/// All crashing extension methods throw Vanilla System exceptions, and aren't custom runtime exceptions, because they are intended to signal bugged code, and are not intended to be catchable.
///
/// We need NullValidated as it implements an annotation to avoid compilation warnings from the compiler.
/// </remarks>
public static class IxvaTroGuardClauses
{
    /// <summary>
    /// NotNull tells the compiler that the argument is non-null after this returns, so callers get
    /// no nullable warnings.
    /// </summary>
    public static T NullValidated<T>(this IGuardClause guardClause, [NotNull][ValidatedNotNull] T? nullable, string? message = null, [CallerArgumentExpression("nullable")] string? parameterName = null) =>
        guardClause.Null(nullable, parameterName ?? nameof(nullable), message);
}
