/*
 * Stores a length only as Meters; Feet and Yards are computed views that convert through yards, so
 * setting either one rewrites Meters. Instances come only from the From factories, because the
 * constructor is private.
 */
using Ardalis.GuardClauses;

namespace GuiClr.Utils;

public class Length
{
    const double k_meterYardConversionFactor = 0.9144;
    const double k_yardFeetConversionFactor = 3.00;

    Length()
    {
    }

    public static Length FromMeters(double meters)
    {
        return new() { Meters  = meters };
    }

    public static Length FromFeet(double feet)
    {
        return new() { Feet = feet };
    }

    public static Length FromYards(double yards)
    {
        return new() { Yards = yards };
    }

    public double Meters { get; set; }

    /// <summary>
    /// Feet goes through Yards, so FromFeet(3) sets Yards to 1, which in turn sets Meters to
    /// 0.9144.
    /// </summary>
    public double Feet
    {
        get => Yards * k_yardFeetConversionFactor;
        set => Yards = (value / k_yardFeetConversionFactor);
    }

    public double Yards
    {
        get => Meters / k_meterYardConversionFactor;
        set => Meters = (value * k_meterYardConversionFactor);
    }

    /// <summary>
    /// Returns one of the three existing instances rather than a copy; if min exceeds max, this is
    /// returned unchanged.
    /// </summary>
    public Length Clip(Length minLength, Length maxLength)
    {
        if (minLength > maxLength) return this; // fail gracefully
        if (this < minLength) return minLength;
        if (this > maxLength) return maxLength;
        return this;
    }

    public static bool operator <(Length a, Length b)
    {
        Guard.Against.Null(a);
        Guard.Against.Null(b);

        return a.Meters < b.Meters;
    }

    public static bool operator >(Length a, Length b)
    {
        Guard.Against.Null(a);
        Guard.Against.Null(b);

        return a.Meters > b.Meters;
    }
}
