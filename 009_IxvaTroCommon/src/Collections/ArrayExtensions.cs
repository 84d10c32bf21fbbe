using Ardalis.GuardClauses;

namespace IxvaTro.Common.Collections;

public static class ArrayExtensions {
    /// <summary>
    ///     Replaces each entry of an array with the result of a function.
    /// </summary>
    /// <remarks>
    ///     From https://stackoverflow.com/a/2943948/890631
    /// </remarks>
    public static void Fill<T>(this T[] array, Func<T> function) {
        // The function runs once per slot in index order, so each slot gets its own result. An
        // empty array never calls it.
        Guard.Against.Null(array);
        Guard.Against.Null(function);

        for (var i = 0; i < array.Length; i++) {
            array[i] = function();
        }
    }
}
