/*
 * Draws a horizontal bar whose filled length is Confidence times the control's width, and writes a
 * matching percentage into Text for templates or bindings to show. OnRenderSizeChanged stores the
 * new size in m_renderSize and requests a redraw. OnRender reads that stored size rather than
 * RenderSize, so nothing has width until a size change has arrived. The fill brush depends on
 * GeneratorId. Values above k_maxConfidence switch to a full bar drawn with MaxValueFillBrush,
 * with the raw number as Text.
 */
using Ardalis.GuardClauses;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Globalization;


namespace GuiClr.Controls
{
  public class ConfidenceBar : Control
  {
    /// <summary>
    /// Confidence values above this fill the whole bar with MaxValueFillBrush, and Text then shows
    /// the raw value instead of a percentage.
    /// </summary>
    public const double k_maxConfidence = 1.0;

    public static readonly DependencyProperty ConfidenceProperty = DependencyProperty.Register(nameof(Confidence), typeof(float), typeof(ConfidenceBar),
      new UIPropertyMetadata(0.0f));

    public float Confidence
    {
      get => (float)GetValue(ConfidenceProperty);
      set => SetValue(ConfidenceProperty, value);
    }

    public static readonly DependencyProperty MaxConfidenceTextProperty = DependencyProperty.Register(nameof(MaxConfidenceText), typeof(string), typeof(ConfidenceBar),
      new UIPropertyMetadata(string.Empty));

    public string MaxConfidenceText
    {
      get => (string)GetValue(MaxConfidenceTextProperty);
      set => SetValue(MaxConfidenceTextProperty, value);
    }

    public static readonly DependencyProperty FillBrushProperty = DependencyProperty.Register(nameof(FillBrush), typeof(Brush), typeof(ConfidenceBar),
      new UIPropertyMetadata(null));

    public Brush FillBrush
    {
      get => (Brush)GetValue(FillBrushProperty);
      set => SetValue(FillBrushProperty, value);
    }

    public static readonly DependencyProperty VrlGeneratedFillBrushProperty = DependencyProperty.Register(nameof(VrlGeneratedFillBrush), typeof(Brush), typeof(ConfidenceBar),
      new UIPropertyMetadata(null));

    public Brush VrlGeneratedFillBrush
    {
      get => (Brush)GetValue(VrlGeneratedFillBrushProperty);
      set => SetValue(VrlGeneratedFillBrushProperty, value);
    }

    public static readonly DependencyProperty MaxValueFillBrushProperty = DependencyProperty.Register(nameof(MaxValueFillBrush), typeof(Brush), typeof(ConfidenceBar),
      new UIPropertyMetadata(null));

    public Brush MaxValueFillBrush
    {
      get => (Brush)GetValue(MaxValueFillBrushProperty);
      set => SetValue(MaxValueFillBrushProperty, value);
    }

    public static readonly DependencyProperty BackgroundBrushProperty = DependencyProperty.Register(nameof(BackgroundBrush), typeof(Brush), typeof(ConfidenceBar),
      new UIPropertyMetadata(null));

    public Brush BackgroundBrush
    {
      get => (Brush)GetValue(BackgroundBrushProperty);
      set => SetValue(BackgroundBrushProperty, value);
    }

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(ConfidenceBar),
      new UIPropertyMetadata(string.Empty));

    public string Text
    {
      get => (string)GetValue(TextProperty);
      set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// Chooses the fill: zero selects FillBrush, and any other value selects VrlGeneratedFillBrush.
    /// </summary>
    public static readonly DependencyProperty GeneratorIdProperty = DependencyProperty.Register(nameof(GeneratorId), typeof(uint), typeof(ConfidenceBar),
      new UIPropertyMetadata(0u));

    public uint GeneratorId
    {
      get => (uint)GetValue(GeneratorIdProperty);
      set => SetValue(GeneratorIdProperty, value);
    }

    protected override void OnRender(DrawingContext drawingContext)
    {
      Guard.Against.Null(drawingContext);

      // Confidence is a fraction of the width, e.g. 0.456 on a 200-wide bar gives 91.2 units of
      // fill.
      double width = Confidence * m_renderSize.Width;

      // The background spans the full stored size and is drawn first, so the fill rectangle is
      // painted over it.
      drawingContext.DrawRectangle(BackgroundBrush, null, new Rect(0, 0, m_renderSize.Width, m_renderSize.Height));

      if (Confidence <= k_maxConfidence)
      {
        if (GeneratorId == 0)
        {
          drawingContext.DrawRectangle(FillBrush, null, new Rect(0, 0, width, m_renderSize.Height));
        }
        else
        {
          drawingContext.DrawRectangle(VrlGeneratedFillBrush, null, new Rect(0, 0, width, m_renderSize.Height));
        }
        // The float goes through decimal so the percentage is rounded in decimal arithmetic.
        // decimal.Round rounds halves to even, so 0.456 becomes 45.6 and then 46, while an exact
        // 12.5 would become 12.
        decimal confidencePercent = new decimal(Confidence);
        // Text is assigned during rendering; the format string comes from the localization table
        // under the key shown, with the rounded whole percentage as its argument.
        Text = string.Format(EagleClr.Localization.GetString("FloatPercentageConverterString"),
          decimal.ToDouble(decimal.Round(confidencePercent * 100, 0)));
      }
      else
      {
        drawingContext.DrawRectangle(MaxValueFillBrush, null, new Rect(0, 0, m_renderSize.Width, m_renderSize.Height));
        // Above the maximum no percentage is computed; the value is printed in the current
        // culture, e.g. 1.5 or 1,5.
        Text = Confidence.ToString(CultureInfo.CurrentCulture);
      }

      base.OnRender(drawingContext);
    }

    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
    {
      Guard.Against.Null(sizeInfo);

      base.OnRenderSizeChanged(sizeInfo);
      // The stored size is the only source of width and height for OnRender, and InvalidateVisual
      // makes the bar redraw at the new size.
      m_renderSize = sizeInfo.NewSize;
      InvalidateVisual();
    }

    private Size m_renderSize;
  }
}
