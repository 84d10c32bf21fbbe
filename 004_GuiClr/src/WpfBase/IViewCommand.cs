using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;

namespace GuiClr.WpfBase;

/// <summary>
/// A command as a view shows it: the action plus its text, tooltip, image and state.
/// </summary>
public interface IViewCommand : ICommand, INotifyPropertyChanged
{
    string? Text { get; set; }
    string? ToolTip { get; set; }
    ImageSource? Image { get; set; }
    string? AutomationId { get; set; }

    /// <summary>Can be run; a disabled command is shown greyed out.</summary>
    bool Enabled { get; set; }

    /// <summary>Offered at all; an unavailable command is not shown and does not run.</summary>
    bool Available { get; set; }

    /// <summary>Shown in its selected (checked) state.</summary>
    bool Selected { get; set; }
}
