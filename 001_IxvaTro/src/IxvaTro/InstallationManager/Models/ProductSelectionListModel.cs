namespace IxvaTro.InstallationManager.Models;

/// <summary>
/// A model for the product selection list.
/// </summary>
/// <param name="Title">The title of the product selection list.</param>
/// <param name="NoItemsMessage">The message to display when there are no items in the product selection list.</param>
/// <param name="NoItemsArePresent">A value indicating whether there are no items in the product selection list.</param>
public record ProductSelectionListModel(string Title, string NoItemsMessage, bool NoItemsArePresent)
{
    /// <summary>
    /// Not a positional parameter, so it stays null unless set in an initializer.
    /// </summary>
    public string InfoTooltip { get; init; }
}
