/*
 * Holds the texts, display flags and two callbacks for a cancel confirmation as a record whose
 * values are set once through init setters.
 */
using System;

namespace IxvaTro.InstallationManager.Models;

public record CancelHandlerModel
{
    /// <summary>
    /// Every string starts empty, so text is never null unless an initializer sets it to null; the
    /// two actions have no default and stay null.
    /// </summary>
    public CancelHandlerModel()
    {
        Question = string.Empty;
        TopMessageTitle = string.Empty;
        BottomMessageTitle = string.Empty;
        BottomMessage = string.Empty;
        DoNotCancelButtonText = string.Empty;
        CancelButtonText = string.Empty;
    }

    public string Question { get; init; }

    public string TopMessageTitle { get; init; }

    public string BottomMessageTitle { get; init; }

    public string BottomMessage { get; init; }

    public string DoNotCancelButtonText { get; init; }

    public string CancelButtonText { get; init; }

    public bool ShowBottomMessage { get; init; }

    public bool ShowSelectedProducts { get; init; }

    public bool EmphasizeCancel { get; init; }

    public Action CancelAction { get; init; }

    public Action DoNotCancelAction { get; init; }
}
