/*
 * Renders a WPF DrawingGroup that is sized to the control and recoloured through dependency
 * properties. Assigning DrawingSource fixes an aspect ratio from the first drawing's bounds, fills
 * in whichever of Width and Height is unset, scales the drawing, maps the three default template
 * colors to the chosen ones and freezes the result. Later Width or Height changes, seen through
 * two PropertyChangeNotifier instances, recompute the other side and rescale. Color changes
 * recolour a clone. m_isUpdating and temporary handler removal keep these callbacks from
 * re-entering each other when they write DrawingSource, Width or Height.
 */
using System;
using System.Collections.Generic;
using GuiClr.Drawing;
using GuiClr.Utils;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Ardalis.GuardClauses;

namespace GuiClr.Controls;

/// <summary>
/// Implements IDisposable so the owner can detach and release the two size notifiers.
/// </summary>
public class VectorDrawing : Control, IDisposable
{
    #region Static fields

    public static readonly DependencyProperty AccentColorProperty =
        DependencyProperty.Register("AccentColor", typeof(Color), typeof(VectorDrawing),
                                    new UIPropertyMetadata(OnAccentColorChanged_));

    public static readonly DependencyProperty DrawingSourceProperty =
        DependencyProperty.Register("DrawingSource", typeof(DrawingGroup), typeof(VectorDrawing),
                                    new UIPropertyMetadata(OnDrawingSourceChanged_));

    public static readonly DependencyProperty PrimaryColorProperty =
        DependencyProperty.Register("PrimaryColor", typeof(Color), typeof(VectorDrawing),
                                    new UIPropertyMetadata(OnPrimaryColorChanged_));

    public static readonly DependencyProperty SecondaryColorProperty =
        DependencyProperty.Register("SecondaryColor", typeof(Color), typeof(VectorDrawing),
                                    new UIPropertyMetadata(OnSecondaryColorChanged_));

    /// <summary>
    /// These three colors are the keys ApplyDefaultColorsToSvg_ maps from, and the color callbacks
    /// fall back to them as the old color when the property was never set.
    /// </summary>
    private static readonly Color k_defaultAccentColor    = Colors.MediumAquamarine;
    private static readonly Color k_defaultPrimaryColor   = Colors.Black;
    private static readonly Color k_defaultSecondaryColor = Colors.Gray;
    /// <summary>
    /// Sentinel for an unset color property, checked before mapping or recolouring.
    /// </summary>
    private static readonly Color mk_noColor              = default;

    #endregion

    #region Fields

    private readonly PropertyChangeNotifier m_heightPropertyNotifier;
    private readonly PropertyChangeNotifier m_widthPropertyNotifier;

    /// <summary>
    /// Set while the control itself writes DrawingSource, so OnDrawingSourceChanged_ returns early
    /// instead of rescaling and recolouring its own output.
    /// </summary>
    private bool m_isUpdating;

    #endregion

    #region Constructors

    /// <summary>
    /// Width and Height are inherited FrameworkElement properties with no callback in this class,
    /// so notifiers are used to react to their changes.
    /// </summary>
    public VectorDrawing()
    {
        m_widthPropertyNotifier  = new(this, WidthProperty);
        m_widthPropertyNotifier.ValueChanged += OnWidthChanged_;

        m_heightPropertyNotifier = new(this, HeightProperty);
        m_heightPropertyNotifier.ValueChanged += OnHeightChanged_;
    }

    #endregion

    #region Properties

    #region Aesthetics

    public Color AccentColor
    {
        get => (Color)GetValue(AccentColorProperty);
        set => SetValue(AccentColorProperty, value);
    }

    public DrawingGroup? DrawingSource
    {
        get => (DrawingGroup)GetValue(DrawingSourceProperty);
        set => SetValue(DrawingSourceProperty, value);
    }

    public Color PrimaryColor
    {
        get => (Color)GetValue(PrimaryColorProperty);
        set => SetValue(PrimaryColorProperty, value);
    }

    public Color SecondaryColor
    {
        get => (Color)GetValue(SecondaryColorProperty);
        set => SetValue(SecondaryColorProperty, value);
    }

    /// <summary>
    /// Width divided by Height of the first DrawingSource's bounds. A value of 0 means it has not
    /// been computed yet, and it is not reset when a new source is assigned.
    /// </summary>
    private double AspectRatio { get; set; }
    #endregion

    #endregion
    
    #region Methods

    /// <summary>
    /// Detaches this control's handlers first, then disposes both notifiers.
    /// </summary>
    public void Dispose()
    {
        m_widthPropertyNotifier.ValueChanged  -= OnWidthChanged_;
        m_heightPropertyNotifier.ValueChanged -= OnHeightChanged_;

        m_widthPropertyNotifier.Dispose();
        m_heightPropertyNotifier.Dispose();
    }

    protected override void OnRender(DrawingContext dc)
    {
        // Guard.Against.Null throws ArgumentNullException for a null context.
        Guard.Against.Null(dc);
        base.OnRender(dc);

        // Draws nothing when no DrawingGroup is set. Otherwise the drawing is emitted as stored,
        // already scaled and coloured by the callbacks.
        if(GetValue(DrawingSourceProperty) is not DrawingGroup drawing) return;

        dc.DrawDrawing(drawing);
    }

    /// <summary>
    /// Builds a map from each default template color to the matching property value, skipping
    /// properties still at mk_noColor. With only PrimaryColor set to Red, the map holds one entry,
    /// Black to Red, and ReplaceVectorColors receives it.
    /// </summary>
    private static void ApplyDefaultColorsToSvg_(DrawingGroup drawing, VectorDrawing vectorDrawing)
    {
        var map = new Dictionary<Color, Color>();

        if(vectorDrawing.PrimaryColor != mk_noColor) map.Add(k_defaultPrimaryColor, vectorDrawing.PrimaryColor);

        if(vectorDrawing.SecondaryColor != mk_noColor) map.Add(k_defaultSecondaryColor, vectorDrawing.SecondaryColor);

        if(vectorDrawing.AccentColor != mk_noColor) map.Add(k_defaultAccentColor, vectorDrawing.AccentColor);

        drawing.ReplaceVectorColors(map);
    }

    /// <summary>
    /// Treats the old AccentColor as the color currently in the drawing, or as the default accent
    /// if the old value was mk_noColor, and replaces it with the new value on a clone.
    /// </summary>
    private static void OnAccentColorChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        if(obj is not VectorDrawing vectorDrawing) return;

        if(vectorDrawing.GetValue(DrawingSourceProperty) is not DrawingGroup drawingGroup) return;

        Color to;
        Color from;

        try
        {
            // The casts are wrapped so that an unexpected value type ends the callback without
            // changing anything.
            from = (Color)e.OldValue;
            to   = (Color)e.NewValue;
        }
        catch(InvalidCastException) { return; }

        if(from == mk_noColor) from = k_defaultAccentColor;

        // Cloned because the stored source is frozen after a source or size update, and a frozen
        // Freezable can't be modified.
        var finalDrawing = drawingGroup.Clone();
        finalDrawing.ColorizeVectorDrawing(to, from);

        finalDrawing.Freeze();

        // m_isUpdating makes OnDrawingSourceChanged_ return early, so the recoloured drawing is
        // not scaled and recoloured again.
        vectorDrawing.m_isUpdating = true;
        vectorDrawing.SetCurrentValue(DrawingSourceProperty, finalDrawing);
        vectorDrawing.m_isUpdating = false;
        vectorDrawing.InvalidateVisual();
    }

    /// <summary>
    /// Central setup for a newly assigned drawing. It skips values that are not a DrawingGroup and
    /// runs while m_isUpdating is false, which also stops its own later writes to DrawingSource
    /// from re-entering.
    /// </summary>
    private static void OnDrawingSourceChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        if(obj is not VectorDrawing vectorDrawing) return;
        if(e.NewValue is not DrawingGroup) return;


        if(vectorDrawing.m_isUpdating) return;
        vectorDrawing.m_isUpdating = true;

        // Computed only once. For example, bounds of 200 by 100 give a ratio of 2.
        if(vectorDrawing.AspectRatio.Equals(0))
            vectorDrawing.AspectRatio = vectorDrawing.DrawingSource!.Bounds.Width /
                                        vectorDrawing.DrawingSource!.Bounds.Height;

        // When neither size is set, the control takes the drawing's own bounds. The handlers are
        // detached so these writes don't trigger OnHeightChanged_ or OnWidthChanged_, which would
        // rescale using a half-updated size.
        if(!vectorDrawing.Height.HasValue() && !vectorDrawing.Width.HasValue())
        {
            vectorDrawing.m_heightPropertyNotifier.ValueChanged -= vectorDrawing.OnHeightChanged_;
            vectorDrawing.m_widthPropertyNotifier.ValueChanged  -= vectorDrawing.OnWidthChanged_;

            vectorDrawing.SetCurrentValue(HeightProperty, vectorDrawing.DrawingSource!.Bounds.Height);
            vectorDrawing.SetCurrentValue(WidthProperty,  vectorDrawing.DrawingSource.Bounds.Width);

            vectorDrawing.m_heightPropertyNotifier.ValueChanged += vectorDrawing.OnHeightChanged_;
            vectorDrawing.m_widthPropertyNotifier.ValueChanged  += vectorDrawing.OnWidthChanged_;
        }
        else if(!vectorDrawing.Width.HasValue())
        {
            // Only Height is set, so Width follows from the ratio. For example, Height 50 with
            // ratio 2 gives Width 100.
            vectorDrawing.m_widthPropertyNotifier.ValueChanged -= vectorDrawing.OnWidthChanged_;

            vectorDrawing.SetCurrentValue(WidthProperty, vectorDrawing.Height * vectorDrawing.AspectRatio);

            vectorDrawing.m_widthPropertyNotifier.ValueChanged += vectorDrawing.OnWidthChanged_;
        }
        else if(!vectorDrawing.Height.HasValue())
        {
            // Only Width is set, so Height is Width divided by the ratio. For example, Width 300
            // with ratio 2 gives Height 150.
            vectorDrawing.m_heightPropertyNotifier.ValueChanged -= vectorDrawing.OnHeightChanged_;

            vectorDrawing.SetCurrentValue(HeightProperty, vectorDrawing.Width / vectorDrawing.AspectRatio);

            vectorDrawing.m_heightPropertyNotifier.ValueChanged += vectorDrawing.OnHeightChanged_;
        }

        // A frozen drawing can't be scaled in place, so it is cloned first. Either way, the scaled
        // drawing is written back while m_isUpdating blocks re-entry.
        if(!vectorDrawing.DrawingSource!.IsFrozen)
        {
            vectorDrawing.DrawingSource.ScaleVectorDrawing((float)vectorDrawing.Width,
                                                           (float)vectorDrawing.Height);

            vectorDrawing.SetCurrentValue(DrawingSourceProperty,
                                          vectorDrawing.DrawingSource);
        }
        else
        {
            var clone = vectorDrawing.DrawingSource.Clone();
            clone.ScaleVectorDrawing((float)vectorDrawing.Width,
                                     (float)vectorDrawing.Height);

            vectorDrawing.SetCurrentValue(DrawingSourceProperty,
                                          clone);
        }

        // Colors are applied after scaling and before freezing, because a frozen DrawingSource
        // could no longer be changed in place.
        ApplyDefaultColorsToSvg_(vectorDrawing.DrawingSource!, vectorDrawing);
        vectorDrawing.DrawingSource!.Freeze();

        vectorDrawing.m_isUpdating = false;

        vectorDrawing.InvalidateVisual();
    }

    /// <summary>
    /// Follows the same flow as OnAccentColorChanged_, falling back to the default primary color
    /// when the old value is mk_noColor.
    /// </summary>
    private static void OnPrimaryColorChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        if(obj is not VectorDrawing vectorDrawing) return;

        if(vectorDrawing.GetValue(DrawingSourceProperty) is not DrawingGroup drawingGroup) return;

        Color to;
        Color from;

        try
        {
            from = (Color)e.OldValue;
            to   = (Color)e.NewValue;
        }
        catch(InvalidCastException) { return; }

        if(from == mk_noColor) from = k_defaultPrimaryColor;

        var finalDrawing = drawingGroup.Clone();
        finalDrawing.ColorizeVectorDrawing(to, from);

        finalDrawing.Freeze();

        // Written with m_isUpdating set, so the recoloured clone is not rescaled or colour-mapped
        // a second time.
        vectorDrawing.m_isUpdating = true;
        vectorDrawing.SetCurrentValue(DrawingSourceProperty, finalDrawing);
        vectorDrawing.m_isUpdating = false;
        vectorDrawing.InvalidateVisual();
    }

    /// <summary>
    /// Follows the same flow for SecondaryColor, falling back to the default secondary color.
    /// </summary>
    private static void OnSecondaryColorChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        if(obj is not VectorDrawing vectorDrawing) return;

        if(vectorDrawing.GetValue(DrawingSourceProperty) is not DrawingGroup drawingGroup) return;

        Color to;
        Color from;

        try
        {
            from = (Color)e.OldValue;
            to   = (Color)e.NewValue;
        }
        catch(InvalidCastException) { return; }

        if(from == mk_noColor) from = k_defaultSecondaryColor;

        var finalDrawing = drawingGroup.Clone();
        finalDrawing.ColorizeVectorDrawing(to, from);

        finalDrawing.Freeze();

        vectorDrawing.m_isUpdating = true;
        vectorDrawing.SetCurrentValue(DrawingSourceProperty, finalDrawing);
        vectorDrawing.m_isUpdating = false;
        vectorDrawing.InvalidateVisual();
    }

    /// <summary>
    /// Keeps the aspect ratio when Height changes. Width is set to Height times AspectRatio, so
    /// Height 80 with ratio 2 gives Width 160. The drawing is then scaled to the new size, frozen
    /// and stored.
    /// </summary>
    private void OnHeightChanged_(object? sender, EventArgs e)
    {
        if(sender is not PropertyChangeNotifier { PropertySource: VectorDrawing }) return;
        if(DrawingSource is null) return;

        if(DrawingSource is not { } drawing) return;
        if(!Width.HasValue() || !Height.HasValue()) return;

        DrawingGroup clone;

        // An unfrozen drawing is scaled in place as the same instance, while a frozen one is
        // cloned first.
        if(!drawing.IsFrozen)
        {
            clone = drawing;
        }
        else { clone = drawing.Clone(); }

        // The width handler is detached so this Width write doesn't call OnWidthChanged_, which
        // would set Height back.
        m_widthPropertyNotifier.ValueChanged -= OnWidthChanged_;
        SetCurrentValue(WidthProperty, Height * AspectRatio);
        m_widthPropertyNotifier.ValueChanged += OnWidthChanged_;

        clone.ScaleVectorDrawing((float)Width, (float)Height);

        clone.Freeze();

        // m_isUpdating keeps OnDrawingSourceChanged_ from processing the scaled drawing again.
        m_isUpdating = true;
        SetCurrentValue(DrawingSourceProperty, clone);
        m_isUpdating = false;
    }

    /// <summary>
    /// Mirrors OnHeightChanged_: Height becomes Width divided by AspectRatio, so Width 160 with
    /// ratio 2 gives Height 80. The height handler is detached during that write.
    /// </summary>
    private void OnWidthChanged_(object? sender, EventArgs e)
    {
        if(sender is not PropertyChangeNotifier { PropertySource: VectorDrawing }) return;
        if(DrawingSource is null) return;


        if(DrawingSource is not { } drawing) return;
        if(!Width.HasValue() || !Height.HasValue()) return;

        DrawingGroup clone;

        if(!drawing.IsFrozen)
        {
            clone = drawing;
        }
        else { clone = drawing.Clone(); }

        m_heightPropertyNotifier.ValueChanged -= OnHeightChanged_;
        SetCurrentValue(HeightProperty, Width / AspectRatio);
        m_heightPropertyNotifier.ValueChanged += OnHeightChanged_;

        clone.ScaleVectorDrawing((float)Width, (float)Height);

        clone.Freeze();

        m_isUpdating = true;
        SetCurrentValue(DrawingSourceProperty, clone);
        m_isUpdating = false;
    }

    #endregion
}
