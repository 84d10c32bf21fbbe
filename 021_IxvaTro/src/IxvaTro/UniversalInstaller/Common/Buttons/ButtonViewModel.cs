using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;

namespace IxvaTro.UniversalInstaller.Common.Buttons;

/// <summary>
/// Mutable properties raise change notifications through SetProperty. Style and Command are
/// init-only, so changing them takes a new instance.
/// </summary>
public class ButtonViewModel : ObservableRecipient
{
    /// <summary>
    /// A new button starts enabled and visible with empty text, and its tooltip and automation id
    /// start null.
    /// </summary>
    private bool enabled = true;
    private string text = string.Empty;
    private bool visible = true;
    private string? toolTip;
    private bool showTooltipOnDisabled;
    private string? automationId;

    // Value can be changed by the UI
    public string Text
    {
        get => this.text;
        set => SetProperty(ref this.text, value);
    }

    // Value can only be set during a state transition
    public ButtonStyle Style { get; init; } = ButtonStyle.Primary;

    // Value can only be set during a state transition
    public ICommand? Command { get; init; }

    // Value can be changed by the UI
    public bool Enabled
    {
        get => this.enabled;
        set => SetProperty(ref this.enabled, value);
    }

    // Value can be changed by the UI
    public bool Visible
    {
        get => this.visible;
        set => SetProperty(ref this.visible, value);
    }

    public string? ToolTip
    {
        get => this.toolTip;
        set => SetProperty(ref this.toolTip, value);
    }

    public bool ShowTooltipOnDisabled
    {
        get => this.showTooltipOnDisabled;
        set => SetProperty(ref this.showTooltipOnDisabled, value);
    }

    public string? AutomationId
    {
        get => this.automationId;
        set => SetProperty(ref this.automationId, value);
    }
}
