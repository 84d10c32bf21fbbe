/*
 * Defines how a slider converts between values and fractions of its range, snaps values and steps
 * them. DiscreteSliderScale implements it by dividing the range into StepCount equal steps.
 * ToPercent and ToValue are linear inverses over minimum to maximum. Snap rounds through them to
 * the nearest step, and Jump moves one step and then snaps.
 */
using Ardalis.GuardClauses;

using System;
using System.Windows;
using System.Windows.Media.Animation;
using GuiClr.Utils;


namespace GuiClr.Controls
{
  public interface ISliderScale
  {
    double ToPercent(double value, double minimum, double maximum);
    double ToValue(double percentage, double minimum, double maximum);
    double Snap(double value, double minimum, double maximum);
    double Jump(double value, double amount, double minimum, double maximum);
  }

  public class DiscreteSliderScale : Freezable, ISliderScale
  {
    public static readonly DependencyProperty StepCountProperty =
      DependencyProperty.Register(nameof(StepCount), typeof(int), typeof(DiscreteSliderScale),
        new UIPropertyMetadata(1));

    public int StepCount
    {
      get => (int)GetValue(StepCountProperty);
      set => SetValue(StepCountProperty, value);
    }

    /// <summary>
    /// Not clamped, so values outside the range give fractions below 0 or above 1. A range narrower
    /// than 0.0001 returns 0 instead of dividing by almost nothing.
    /// </summary>
    public double ToPercent(double value, double minimum, double maximum)
    {
      if (!NumericOps.IsEqualWithinThreshold(maximum, minimum, 0.0001))
      {
        return (value - minimum) / (maximum - minimum);
      }
      else
      {
        return 0.0;
      }
    }

    public double ToValue(double percentage, double minimum, double maximum)
    {
      return minimum + percentage * (maximum - minimum);
    }

    public double Snap(double value, double minimum, double maximum)
    {
      double stepCount = StepCount;

      // A StepCount of zero or less disables snapping and stepping, returning value unchanged.
      if (stepCount <= 0)
      {
        return value;
      }

      // With range 0 to 10 and StepCount 4, 3.4 maps to 0.34; times 4 gives 1.36, which rounds to
      // 1 and returns 2.5. Math.Round rounds halves to even, so 1.5 steps becomes 2 and 2.5 also
      // becomes 2.
      double stepSnapValue = ToPercent(value, minimum, maximum) * stepCount;
      stepSnapValue = Math.Round(stepSnapValue);

      return ToValue(stepSnapValue / stepCount, minimum, maximum);
    }

    public double Jump(double value, double amount, double minimum, double maximum)
    {
      double stepCount = StepCount;

      if (stepCount <= 0)
      {
        return value;
      }

      // Only the sign of amount is used, and zero counts as forward. Results are not clamped, so
      // jumping forward from 10 in the example gives 12.5.
      double amountPerJump = (maximum - minimum) / stepCount;

      if (amount < 0)
      {
        amountPerJump *= -1.0;
      }

      double newValue = value + amountPerJump;

      return Snap(newValue, minimum, maximum);
    }

    /// <summary>
    /// Freezable requires this factory for cloning and freezing.
    /// </summary>
    protected override Freezable CreateInstanceCore()
    {
      return new DiscreteSliderScale();
    }
  }
}
