/*
 * Keeps a temperature only as Celsius, and Fahrenheit reads and writes through the standard
 * conversion. Instances are made by the two factories, because the constructor is private.
 */
using Ardalis.GuardClauses;

namespace GuiClr.Utils;

public class Temperature
{
    Temperature()
    {
    }

    public static Temperature FromCelsius(double celsius)
    {
        return new() { Celsius = celsius };
    }

    public static Temperature FromFahrenheit(double fahrenheit)
    {
        return new() { Fahrenheit = fahrenheit };
    }

    public double Celsius { get; set; }

    public double Fahrenheit
    {
        // For example, 100 Celsius reads as 100*9/5+32 = 212, and setting 212 stores (212-32)*5/9
        // = 100.
        get => Celsius * 9d / 5d + 32d;
        set => Celsius = (value - 32d) * 5d / 9d;
    }

    /// <summary>
    /// Compares by Celsius and returns the bound instance itself when this is out of range.
    /// </summary>
    public Temperature Clip(Temperature minTemperature, Temperature maxTemperature)
    {
        if (minTemperature > maxTemperature) return this; // fail gracefully
        if (this < minTemperature) return minTemperature;
        if (this > maxTemperature) return maxTemperature;
        return this;
    }

    public static bool operator <(Temperature a, Temperature b)
    {
        Guard.Against.Null(a);
        Guard.Against.Null(b);

        return a.Celsius < b.Celsius;
    }

    public static bool operator >(Temperature a, Temperature b)
    {
        Guard.Against.Null(a);
        Guard.Against.Null(b);

        return a.Celsius > b.Celsius;
    }
}
