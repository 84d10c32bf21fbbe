/*
 * Immutable record holding a dialog's texts and hyperlink command; values are set through object
 * initializers and, being a record, instances compare by value.
 */
using System.Windows.Input;

namespace IxvaTro.UniversalInstaller.Common.Dialog;

public record DialogViewModel
{
    /// <summary>
    /// Every text starts empty so unset ones are never null; HyperlinkCommand stays null unless an
    /// initializer sets it.
    /// </summary>
    public DialogViewModel()
    {
        this.Title = string.Empty;
        this.MessageTop = string.Empty;
        this.MessageBottom = string.Empty;
        this.CancelButtonText = string.Empty;
        this.ConfirmButtonText = string.Empty;
        this.HyperlinkText = string.Empty;
    }

    public string Title { get; init; }

    public string MessageTop { get; init; }

    public string MessageBottom { get; init; }

    public string CancelButtonText { get; init; }

    public string ConfirmButtonText { get; init; }

    public string HyperlinkText { get; init; }

    public ICommand HyperlinkCommand { get; init; }
}
