/*
 * View-model contract with a settable selected culture and an event raised when the language
 * changes.
 */
using System;
using System.Globalization;

namespace IxvaTro.InstallationManager.ViewModels
{
    public interface ILocalizationViewModel
    {
        event EventHandler LanguageChanged;

        CultureInfo SelectedCultureInfo { get; set; }
    }
}
