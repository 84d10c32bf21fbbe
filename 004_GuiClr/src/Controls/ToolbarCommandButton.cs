/*
 * ToolbarButton subtype that adds no behaviour. Its static constructor makes WPF look up a default
 * style keyed to this type.
 */
using System.Windows;
using System.Windows.Controls;

namespace GuiClr.Controls
{
    public class ToolbarCommandButton : ToolbarButton
    {
        public ToolbarCommandButton()
        {
        }

        static ToolbarCommandButton()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolbarCommandButton), new FrameworkPropertyMetadata(typeof(ToolbarCommandButton)));
        }
    }
}
