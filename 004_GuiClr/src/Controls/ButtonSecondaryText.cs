/*
 * Extends the standard button with a second string dependency property, ContentSecondary, which
 * starts as null and can be bound or set alongside the main content.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls;

public class ButtonSecondaryText : Button {
    public static readonly DependencyProperty ContentSecondaryProperty =
        DependencyProperty.Register("ContentSecondary", typeof(string),
            typeof(ButtonSecondaryText), new UIPropertyMetadata(null));

    public string ContentSecondary {
        get => (string)GetValue(ContentSecondaryProperty);
        set => SetValue(ContentSecondaryProperty, value);
    }
}
