/*
 * Immutable pair of bounds, checked at construction so Min sorts strictly below Max.
 */
using Ardalis.SmartEnum;

namespace IxvaTro.Common.Collections;

public class Range<T> where T : IComparable<T> {
    public T Min { get; }
    public T Max { get; }

    public Range(T min, T max) {
        // Equal bounds also throw: (3, 3) fails, while (2, 5) passes.
        if (min.CompareTo(max) >= 0) {
            throw new ArgumentException($"Invalid range: {min} >= {max}");
        }

        Min = min;
        Max = max;
    }

    public override string ToString() {
        return $"[{Min}..{Max}]";
    }
}
