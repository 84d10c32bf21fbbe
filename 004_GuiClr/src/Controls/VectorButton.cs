/*
 * Extends the WPF Button with color dependency properties and a selection flag that templates or
 * bindings can read. Its one behaviour is that setting PrimaryColor fills HoverColor and
 * PressedColor while either still holds Colors.Transparent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GuiClr.Controls;

public class VectorButton : Button
{
    #region Static fields

    /// <summary>
    /// Registered with a change callback, so every new primary color runs OnPrimaryColorChanged_.
    /// </summary>
    public static readonly DependencyProperty PrimaryColorProperty =
        DependencyProperty.Register("PrimaryColor", typeof(Color), typeof(VectorButton),
                                    new UIPropertyMetadata(OnPrimaryColorChanged_));

    public static readonly DependencyProperty SecondaryColorProperty =
        DependencyProperty.Register("SecondaryColor", typeof(Color), typeof(VectorButton));

    public static readonly DependencyProperty AccentColorProperty =
        DependencyProperty.Register("AccentColor", typeof(Color), typeof(VectorButton));

    /// <summary>
    /// Defaults to Colors.Transparent, which OnPrimaryColorChanged_ reads as not yet chosen.
    /// </summary>
    public static readonly DependencyProperty HoverColorProperty =
        DependencyProperty.Register("HoverColor", typeof(Color), typeof(VectorButton),
                                    new UIPropertyMetadata(Colors.Transparent));

    public static readonly DependencyProperty PressedColorProperty =
        DependencyProperty.Register("PressedColor", typeof(Color), typeof(VectorButton),
                                    new UIPropertyMetadata(Colors.Transparent));

    public static readonly DependencyProperty IsSelectedProperty =
        DependencyProperty.Register("IsSelected", typeof(bool), typeof(VectorButton), new UIPropertyMetadata(false));

    #endregion

    #region Properties

    #region Aesthetics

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

    public Color AccentColor
    {
        get => (Color)GetValue(AccentColorProperty);
        set => SetValue(AccentColorProperty, value);
    }

    #endregion

    public Color HoverColor
    {
        get => (Color)GetValue(HoverColorProperty);
        set => SetValue(HoverColorProperty, value);
    }

    public Color PressedColor
    {
        get => (Color)GetValue(PressedColorProperty);
        set => SetValue(PressedColorProperty, value);
    }

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Copies the new primary color into HoverColor and PressedColor only while they still equal
    /// Transparent, so the first fill sticks. Setting PrimaryColor to Red fills both with Red, and
    /// a later change to Blue leaves them Red because they are no longer Transparent. An explicit
    /// Transparent assignment is also overwritten on the next primary change.
    /// </summary>
    private static void OnPrimaryColorChanged_(DependencyObject obj, DependencyPropertyChangedEventArgs e)
    {
        // The static callback receives a plain DependencyObject, so the cast is checked before any
        // property is read.
        if(obj is not VectorButton vectorButton) return;
        if(vectorButton.PressedColor == Colors.Transparent) vectorButton.PressedColor = vectorButton.PrimaryColor;
        if(vectorButton.HoverColor   == Colors.Transparent) vectorButton.HoverColor   = vectorButton.PrimaryColor;
    }

    #endregion
}
