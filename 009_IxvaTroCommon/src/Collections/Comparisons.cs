using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

using Ardalis.GuardClauses;

namespace IxvaTro.Common.Collections;
/// <summary>
///     Sorting algorithms need comparers to be able to work effectively. In C#, comparers communicate a state of lt, gt
///     or equality Microsoft
///     defines a set of primitive Comparer calls with int result values. <see href="https://learn.microsoft.com/en-us/dotnet/api/system.icomparable.compareto#returns" />
///         Has the following meaning   Value
///         This instance precedes obj in the sort order.   Less than zero
///         This instance occurs in the same position in the sort order as obj.  Zero
///         This instance follows obj in the sort order Greater than zero
///     Unlike many comparators, zero when comparing to itself, and <see cref="bool" /> <c>FALSE</c> implies equality.
///     Primitive implementations of:
///     <see cref="GreaterFirst{T}(T, T, out int)" />
///     <see cref="LesserFirst{T}(T, T, out int)" />
///     <see cref="FalseFirst(bool, bool, out int)" />
///     <see cref="TrueFirst(bool, bool, out int)" />
/// </summary>
/// <remarks>
///     This class treats results as a CompareTo() implementation still. Comparers may not be as intuitive as you
///     might imagine, and as such,
///     InvertResult() may be needed to function as expected.
///     Comparers can be notoriously tricky to implement, especially when Null values are introduced in comparable types,
///     and/or complex comparing is required.
///     For example, a comparer that needs to dig into a complex type's
///     properties would be considered "Complex", where a primitive would be the reference types, such as strings.
/// </remarks>
public static class Comparisons {
    /// <summary>
    ///     <see href="https://learn.microsoft.com/en-us/dotnet/api/system.icomparable.compareto#returns" />.
    /// </summary>
    public const int ResultLeftIsLess = -1,
        ResultRightIsLess = 1,
        ResultEquality = 0;

    /// <returns>
    ///     <c>TRUE</c> if result is not equal;
    ///     <c>FALSE</c> on equality.
    /// </returns>
    /// <remarks>
    ///     The logic for the boolean is a shortcut because the result comparison also gives the equality.
    ///     It's expressed verbosely on purpose to illustrate that bool result comparison yields reversed
    ///     results (as opposed to standard numeral comparison).
    ///     Cannot apply <see href="https://learn.microsoft.com/en-us/dotnet/api/system.nullsafeattribute#definition" /> in this
    ///     case, since there are more
    ///     constraints for T to be available.
    /// </remarks>
    /// <see cref="IComparable{T}">
    ///     received 1 and 2 corresponding to greater "and, and less than" result
    ///     received 2 and 1 corresponding to less "and, and greater than" result
    /// </see>
    public static bool GreaterFirst<T>(T x, T y, out int result) where T : IComparable<T> {
        // Swapping the arguments gives descending order: GreaterFirst(5, 3) yields 3.CompareTo(5),
        // which is negative, so 5 sorts first.
        return LesserFirst(y, x, out result);
    }

    /// <returns>
    ///     <c>TRUE</c> if result is not equal;
    ///     <c>FALSE</c> on equality.
    /// </returns>
    /// <remarks>
    ///     The logic for the boolean is a shortcut because the result comparison also gives the equality.
    ///     It's expressed verbosely on purpose to illustrate that bool result comparison yields reversed
    ///     results (as opposed to standard numeral comparison).
    ///     Cannot apply <see href="https://learn.microsoft.com/en-us/dotnet/api/system.nullsafeattribute#definition" /> in this
    ///     case, since there are more
    ///     constraints for T to be available.
    /// </remarks>
    /// <see cref="IComparable{T}">
    ///     received 1 and 2 corresponding to greater "and, and less than" result
    ///     received 2 and 1 corresponding to less "and, and greater than" result
    /// </see>
    public static bool LesserFirst<T>(T x, T y, out int result) where T : IComparable<T> {
        // CompareTo may return any negative or positive number, not only -1 or 1, so test the sign
        // of result rather than comparing it with ResultLeftIsLess or ResultRightIsLess. For a
        // reference T, x must be non-null because CompareTo is called on it.
        result = x.CompareTo(y);

        // True means the order is decided, so a caller can return result at the first key that
        // differs and move on to the next key on false.
        return result != ResultEquality;
    }

    /// <returns>
    ///     <c>TRUE</c> if result is not equal;
    ///     <c>FALSE</c> on equality.
    /// </returns>
    /// <remarks>
    ///     The logic for the boolean is a shortcut because the result comparison also gives the equality.
    ///     It's expressed verbosely on purpose to illustrate that bool result comparison yields reversed
    ///     results (as opposed to standard numeral comparison).
    ///     Cannot apply <see href="https://learn.microsoft.com/en-us/dotnet/api/system.nullsafeattribute#definition" /> in this
    ///     case, since there are more
    ///     constraints for T to be available.
    /// </remarks>
    /// <see cref="FalseFirst" />
    public static bool FalseFirst(bool x,
        bool y,
        out int result) {
        // FalseFirst(false, true) ends in LesserFirst(false, true), whose result is negative, so
        // false sorts first.
        return TrueFirst(y,
            x,
            out result);
    }

    /// <returns>
    ///     <c>TRUE</c> if result is not equal;
    ///     <c>FALSE</c> on equality.
    /// </returns>
    /// <remarks>
    ///     The logic for the boolean is a shortcut because the result comparison also gives the equality.
    ///     It's expressed verbosely on purpose to illustrate that bool result comparison yields reversed
    ///     results (as opposed to standard numeral comparison).
    ///     Cannot apply <see href="https://learn.microsoft.com/en-us/dotnet/api/system.nullsafeattribute#definition" /> in this
    ///     case, since there are more
    ///     constraints for T to be available.
    /// </remarks>
    /// <see cref="FalseFirst" />
    public static bool TrueFirst(bool x,
        bool y,
        out int result) {
        // bool.CompareTo orders false before true, and going through GreaterFirst reverses that,
        // so TrueFirst(true, false) gives a negative result.
        return GreaterFirst(x,
            y,
            out result);
    }

    /// <remarks>
    ///     <example>
    ///         <code>
    /// var firstFalse = Comparisons.TrueFirst(seriesData, s => s.ConsiderCompleteData, out var result);
    ///     </code>
    ///     </example>
    /// </remarks>
    /// <returns>
    ///     <c>TRUE</c> if result is not equal; <c>FALSE</c> on equality.
    /// </returns>
    public static bool TrueFirst<T>(T x, T y, Predicate<T?> predicate, out int result) {
        // The predicate runs once on x, then once on y, and may receive null since it takes T?.
        // Items that satisfy it sort first.
        Guard.Against.Null(predicate);

        // Cannot apply [NotNull] attribute to <param name="predicate"> since it's evaluating a bool.
        return TrueFirst(predicate(x),
            predicate(y),
            out result);
    }

    /// <remarks>
    ///     Flag for Null envelopes.
    ///     Cannot apply [NotNull] attribute to x,y since it's evaluating a bool.
    /// </remarks>
    /// <typeparam name="T">The tested class type</typeparam>
    public static bool NullLast<T>([NotNullWhen(false)] T x, [NotNullWhen(false)] T y, out int result) where T : class {
        // Nulls go after non-null values: x null with y set gives 1, y null with x set gives -1,
        // and both null gives 0. Any null returns true so the caller stops here. False means both
        // are non-null, as NotNullWhen tells the compiler, and comparison must continue.
        if (x is null || y is null) {
            result = x is null && y is null ? ResultEquality :
                y is null                   ? ResultLeftIsLess : ResultRightIsLess;

            return true;
        }

        result = ResultEquality;

        return false;
    }

    /// <summary>
    /// Returns the lower of the two elements given to the method.
    /// Comparisons.LesserOf(x, y) where x=1, y=2 would return 1
    /// Comparisons.LesserOf(x, y) where x=2, y=1 would return 1
    /// </summary>
    /// <typeparam name="T">IEnumerable object of type T</typeparam>
    /// <param name="x">int value</param>
    /// <param name="y">int value</param>
    /// <returns>The ELEMENT lower of the two integers</returns>
    public static T LesserOf<T>(T x, T y)
        where T : IComparable<T> 
    {
        LesserFirst<T>(x, y, out var result);

        // Zero or any positive result picks y, and any negative picks x. LesserOf(1, 2) and
        // LesserOf(2, 1) both give 1, and for equal values the second argument is returned.
        return result > ResultLeftIsLess ? y : x;  // Example: equal values from PM 'Overlaps' start/end dates
    }
}

/// <summary>
/// Set semantics come from the dictionary keys, and the byte value is never read. When T is a
/// reference type, a null item throws ArgumentNullException from ConcurrentDictionary.
/// </summary>
public sealed class ConcurrentHashSet<T> : IEnumerable<T> {
    private readonly ConcurrentDictionary<T, byte> _data = new();

    public int Count => _data.Count;

    public bool TryRemove(T item) {
        return _data.TryRemove(item, out _);
    }

    public bool TryAdd(T item) {
        // Returns false without changing anything when the item is already present.
        return _data.TryAdd(item, 0x00);
    }

    IEnumerator<T> IEnumerable<T>.GetEnumerator() {
        // Keys is a copy taken at this call, so enumeration never sees later adds or removes and
        // does not throw while other threads write.
        return _data.Keys.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return ((IEnumerable<T>)this).GetEnumerator();
    }

    public void Clear() {
        _data.Clear();
    }

    public bool Contains(T item) {
        return _data.ContainsKey(item);
    }
}
