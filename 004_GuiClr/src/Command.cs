using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Windows.Media;
using GuiClr.WpfBase;

namespace GuiClr;

/// <summary>
/// ICommand that runs a parameterless or a parameter-taking action, and carries the text, tooltip,
/// image and state that buttons and menus bound to it show. It can run while Enabled and Available
/// are set and the optional validity check passes.
/// </summary>
public class Command : IViewCommand
{
    public Command(VoidHandler execute)
        : this(execute, null, null, null, null, null, null)
    {
    }

    public Command(VoidHandler? execute, ActionWithArgsHandler? executeWithArgs, IsValidHandler? isValid,
                   string? text, ImageSource? image, string? toolTip, DrawingGroup? drawing)
    {
        m_execute = execute;
        m_executeWithArgs = executeWithArgs;
        m_isValid = isValid;
        m_text = text;
        m_image = image;
        m_toolTip = toolTip;
        m_drawing = drawing;
    }

    public string? Text { get => m_text; set => Set_(ref m_text, value); }
    public string? ToolTip { get => m_toolTip; set => Set_(ref m_toolTip, value); }
    public ImageSource? Image { get => m_image; set => Set_(ref m_image, value); }
    public DrawingGroup? Drawing { get => m_drawing; set => Set_(ref m_drawing, value); }
    public string? AutomationId { get => m_automationId; set => Set_(ref m_automationId, value); }
    public bool Selected { get => m_bSelected; set => Set_(ref m_bSelected, value); }

    public bool Enabled
    {
        get => m_bEnabled;
        set { if (Set_(ref m_bEnabled, value)) { RaiseCanExecuteChanged(); } }
    }

    public bool Available
    {
        get => m_bAvailable;
        set { if (Set_(ref m_bAvailable, value)) { RaiseCanExecuteChanged(); } }
    }

    public bool CanExecute(object? parameter)
    {
        return m_bEnabled && m_bAvailable && (m_isValid?.Invoke() ?? true);
    }

    /// <summary>
    /// The parameter-taking action wins when both are given.
    /// </summary>
    public void Execute(object? parameter)
    {
        if (m_executeWithArgs is not null)
        {
            m_executeWithArgs(parameter);
        }
        else
        {
            m_execute?.Invoke();
        }
    }

    /// <summary>
    /// With a validity check, WPF's requery also re-asks CanExecute.
    /// </summary>
    public event EventHandler? CanExecuteChanged
    {
        add
        {
            m_canExecuteChanged += value;
            if (m_isValid is not null) { CommandManager.RequerySuggested += value; }
        }
        remove
        {
            m_canExecuteChanged -= value;
            if (m_isValid is not null) { CommandManager.RequerySuggested -= value; }
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public void RaiseCanExecuteChanged()
    {
        m_canExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    private bool Set_<T>(ref T field, T value, [CallerMemberName] string? name = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value)) { return false; }
        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        return true;
    }

    private readonly VoidHandler? m_execute;
    private readonly ActionWithArgsHandler? m_executeWithArgs;
    private readonly IsValidHandler? m_isValid;
    private EventHandler? m_canExecuteChanged;
    private string? m_text;
    private string? m_toolTip;
    private ImageSource? m_image;
    private DrawingGroup? m_drawing;
    private string? m_automationId;
    private bool m_bEnabled = true;
    private bool m_bAvailable = true;
    private bool m_bSelected;
}
