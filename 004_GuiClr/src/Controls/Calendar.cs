/*
 * Subclasses the WPF calendar so that releasing a mouse button also releases any mouse capture
 * held by a calendar item, so later mouse input is no longer routed to that item.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace GuiClr.Controls;

public class Calendar : System.Windows.Controls.Calendar {
    public Calendar() {
        DependencyPropertyDescriptor.FromProperty(SelectedDateProperty, typeof(Calendar));
    }

    protected override void OnPreviewMouseUp(MouseButtonEventArgs e) {
        base.OnPreviewMouseUp(e);

        // Only capture held by a CalendarItem is released; capture taken by any other element is
        // left alone.
        if (Mouse.Captured is CalendarItem) {
            Mouse.Capture(null);
        }
    }

    protected override void OnSelectedDatesChanged(SelectionChangedEventArgs e) {
        base.OnSelectedDatesChanged(e);
    }
}
