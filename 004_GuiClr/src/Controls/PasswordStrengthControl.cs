/*
 * A ProgressBar that colours its bar according to Value, using stops taken from two
 * comma-separated strings matched by position: integer thresholds and colour names. On a value
 * change, it parses the stops if none are loaded yet, picks the colour of the highest threshold
 * not above the new value, and assigns it to BarColor. BarColor in turn sets Foreground.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GuiClr.Controls;

public class PasswordStrengthControl : ProgressBar
{
    public static readonly DependencyProperty ColorStopThresholdsProperty;
    public static readonly DependencyProperty ColorStopColorsProperty;
    public static readonly DependencyProperty BarColorProperty;

    /// <summary>
    /// Maps each threshold to its colour. The keys are kept in ascending order, so the lookup in
    /// OnValueChanged can stop at the first threshold above the value.
    /// </summary>
    private SortedDictionary<int, Color> m_colorStopsDict = new SortedDictionary<int, Color>();

    static PasswordStrengthControl()
    {
        ColorStopThresholdsProperty = DependencyProperty.Register("ColorStopThresholds",
                                                                    typeof(string),
                                                                    typeof(PasswordStrengthControl),
                                                                    new PropertyMetadata(string.Empty));
        ColorStopColorsProperty = DependencyProperty.Register("ColorStopColors", typeof(string), typeof(PasswordStrengthControl), new PropertyMetadata(string.Empty));
        // Foreground only takes this default colour once the first value change assigns BarColor.
        BarColorProperty = DependencyProperty.Register("BarColor", typeof(Color), typeof(PasswordStrengthControl), new UIPropertyMetadata(Colors.Red));
    }

    public string ColorStopThresholds
    {
        get => (string)GetValue(ColorStopThresholdsProperty);
        set => SetValue(ColorStopThresholdsProperty, value);
    }

    public string ColorStopColors
    {
        get => (string)GetValue(ColorStopColorsProperty);
        set => SetValue(ColorStopColorsProperty, value);
    }

    private void UpdateColorStops()
    {
        var sThresholds = (string)GetValue(ColorStopThresholdsProperty);
        var sColors = (string)GetValue(ColorStopColorsProperty);

        // For example, "0,50,80" with "Red,Orange,Green" gives three stops. If the counts differ,
        // the method returns before clearing the dictionary, and no stops are loaded.
        var thresholdsval = sThresholds.Split(',');
        var colorsstr = sColors.Split(',');

        if (thresholdsval.Length != colorsstr.Length)
        {
            return;
        }

        m_colorStopsDict.Clear();
        for (int i = 0; i < colorsstr.Length; i++)
        {
            // Parsing stops at the first threshold that is not an integer, but the stops read
            // before it stay. For example, "0,x" keeps only stop 0.
            if (!int.TryParse(thresholdsval[i], out var iThresholdValue))
            {
                return;
            }

            try
            {
                m_colorStopsDict[iThresholdValue] =
                    (Color)ColorConverter.ConvertFromString(colorsstr[i]);
            }
            catch (FormatException)
            {
                // A colour string that cannot be converted also ends parsing, and only the earlier
                // stops are kept.
                break;
            }
        }
    }

    public Color BarColor
    {
        get => (Color)GetValue(BarColorProperty);
        // Foreground is set together with BarColor, and only when the colour differs from BarColor
        // or from the current Foreground brush, so a new brush is not made on every value change.
        private set
        {
            if (value != (Color)GetValue(BarColorProperty)
                || !(Foreground is SolidColorBrush brush && brush.Color == value))
            {
                SetValue(BarColorProperty, value);
                Foreground = new SolidColorBrush(value);
            }
        }
    }

    protected override void OnValueChanged(double oldValue, double newValue)
    {
        // Stops are parsed only while the dictionary is empty, so once any stop is loaded, later
        // edits to the two strings are not read here.
        if (m_colorStopsDict.Count == 0)
        {
            UpdateColorStops();
        }

        if (oldValue != newValue)
        {
            // Walks the thresholds in ascending order and keeps the last one reached. With stops 0
            // Red, 50 Orange and 80 Green, a value of 65 passes 0 and 50, stops at 80, and gives
            // Orange. A value below the first threshold, or no stops at all, gives Transparent.
            Color c = Colors.Transparent;
            foreach (var p in m_colorStopsDict)
            {
                if (newValue < p.Key) break;

                c = p.Value;
            }

            BarColor = c;
        }

        base.OnValueChanged(oldValue, newValue);
    }
}
