namespace GuiClr;

/// <summary>
/// Parameterless callback: command actions, chrome notifications.
/// </summary>
public delegate void VoidHandler();

/// <summary>
/// Command action that receives the command parameter.
/// </summary>
public delegate void ActionWithArgsHandler(object? args);

/// <summary>
/// Tells whether a command can run now.
/// </summary>
public delegate bool IsValidHandler();

/// <summary>
/// Maps a value to another value, e.g. a filter that replaces an entry by the value it allows.
/// </summary>
public delegate object? ObjectTranslator(object? value);
