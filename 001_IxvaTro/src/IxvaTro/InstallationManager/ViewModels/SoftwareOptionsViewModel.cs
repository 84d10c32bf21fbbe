/*
 * Builds the wizard page that lists options for the selected products and writes the user's
 * choices back when the page is left. OnEnter gathers the applicable options, merges duplicates by
 * key and wraps each in a SoftwareOptionViewModel. In command-line mode it also pre-fills values
 * from the settings. OnExit copies each value to every product option with the same key. The
 * wrappers compare equal on key and workflow only, so OnEnter can keep the current list and the
 * values already edited in it.
 */
using Ardalis.GuardClauses;
using CommunityToolkit.Mvvm.Input;
using DotNext.Collections.Generic;
using InstallationManager.Models;
using Microsoft.Extensions.Logging;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.UniversalInstaller.Common.Buttons;
using IxvaTro.UniversalInstaller.Common.Interfaces;
using System;
using CommunityToolkit.Mvvm;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using UniversalInstaller.Common;
using IxvaTro.InstallationManager.Extensions;
using IxvaTro.InstallationManager.Models;

namespace IxvaTro.InstallationManager.ViewModels;

[Component]
public class SoftwareOptionsViewModel(IApplicationState applicationState, ApplicationSettings applicationSettings) :
    ObservableRecipient, IWizardPageViewModel
{
    private readonly IApplicationState applicationState = applicationState;
    private readonly ApplicationSettings applicationSettings = Guard.Against.Null(applicationSettings);

    private IEnumerable<SoftwareOptionViewModel> options = new List<SoftwareOptionViewModel>();

    public IEnumerable<SoftwareOptionViewModel> Options
    {
        get => options;
        set => SetProperty(ref options, value);
    }

    public string Title => Resources.SoftwareOptionsWindowTitle;

    public int Order => 5;

    public InstallerWorkflow ApplicableFlows => InstallerWorkflow.Install | InstallerWorkflow.Update | InstallerWorkflow.Uninstall;

    public string AutomationId => "SoftwareOptionsAutomationId";

    /// <summary>
    /// Runs OnEnter first, so the page is skipped exactly when no selected product offers an
    /// applicable option; every call therefore rebuilds the list.
    /// </summary>
    public bool ShouldSkip()
    {
        OnEnter();
        return !Options.Any();
    }

    public void OnEnter()
    {
        // Each option is tested against its own product and the current flow. DistinctBy keeps the
        // first option for each key, so a common option shared by two products appears once.
        var opts = applicationState.Products
            // Get all software options that are in the installation product list that are applicable for the current workflow
            .Where(p => p.IsSelected)
            .SelectMany(p => p.Options.Where(o => o.IsApplicableFor(p, applicationState.SelectedFlow)))
            // Remove options that make multiple entries with identical key -- happens with common options 
            .DistinctBy(o => o.Key)
            .Select(o => new SoftwareOptionViewModel(o)).ToList();
        if (opts.Count > 0)
        {
            opts[0].IsFirst = true;
            // If using launch mode command-line function then set options from command line
            if (applicationSettings.UseCommandLineApplications)
            {
                SetCommandLineOptions(opts);
            }
        }
        // SequenceEqual uses the key-and-workflow equality, so an unchanged set in the same order
        // keeps the current items and their edited values. The fresh items are then dropped, along
        // with any command-line values set on them.
        if (!Enumerable.SequenceEqual(opts, Options))
        {
            Options = opts;
        }
    }

    public void OnExit()
    {
        // Keys are unique when Options came from OnEnter; a repeated key would make ToDictionary
        // throw.
        var opts = Options.ToDictionary(o => o.Key);
        applicationState.Products.SelectMany(p => p.Options)
            .ForEach(opt =>
            {
                if (opts.TryGetValue(opt.Key, out var o))
                {
                    // The value goes to every product option with this key, including options of
                    // unselected products. Options that are not on the page keep their values.
                    opt.Value = o.Value;
                }
            });
    }
    private void SetCommandLineOptions(List<SoftwareOptionViewModel> options)
    {
        foreach (var discoveredOpt in options)
        {
            // A known key takes its setting's ToString() when that setting has a value; otherwise
            // it keeps the product's value. Other keys are left untouched.
            discoveredOpt.Value = discoveredOpt.Key switch
            {
                "UNINSTALLCONFIGURATIONFILES" => applicationSettings.RemoveServerConfig.HasValue ?
                    applicationSettings.RemoveServerConfig.Value.ToString() : discoveredOpt.Value,
                "SHOULDRUNCLIENTATSTARTUP" => applicationSettings.LaunchClient.HasValue ? 
                    applicationSettings.LaunchClient.Value.ToString() : discoveredOpt.Value,
                "SHOULDRUNMATRIXATSTARTUP" => applicationSettings.LaunchMatrix.HasValue ?
                    applicationSettings.LaunchMatrix.Value.ToString() : discoveredOpt.Value,
                "START_SERVICE" => applicationSettings.RunServer.HasValue ?
                    applicationSettings.RunServer.Value.ToString() : discoveredOpt.Value,
                "SHOULDSENDUSAGEDATA" => applicationSettings.SendUsageData.HasValue ?
                    applicationSettings.SendUsageData.Value.ToString() : discoveredOpt.Value,
                _ => discoveredOpt.Value,
            };
        }
    }
};

public record SoftwareOptionViewModel : SoftwareOption
{
    public SoftwareOptionViewModel(SoftwareOption src)
    {
        Guard.Against.Null(src);
        Key = src.Key;
        Value = src.Value;
        ValidWorkflow = src.ValidWorkflow;
    }

    public bool IsFirst { get; set; }

    public bool BoolValue
    {
        // "true" in any casing or "1" reads as true and anything else as false; the setter writes
        // "1" or "0".
        get => Value.Equals("true", StringComparison.OrdinalIgnoreCase) || Value == "1";
        set => Value = value ? "1" : "0";
    }

    /// <summary>
    /// Looks up OPT_DESC_ plus the key, e.g. OPT_DESC_START_SERVICE, in the resource culture; a
    /// missing resource gives an empty string.
    /// </summary>
    public string Description => Localize($"OPT_DESC_{Key}") ?? string.Empty;

    public string Label => Localize($"OPT_LBL_{Key}") ?? string.Empty;

    private static string? Localize(string key) => Resources.ResourceManager.GetString(key, Resources.Culture);

    /// <summary>
    /// Ignores Value and IsFirst, so two wrappers of the same option stay equal after the user
    /// edits one; GetHashCode combines the same two fields to stay consistent.
    /// </summary>
    public virtual bool Equals(SoftwareOptionViewModel? other)
    {
        if (other is null)
        {
            return false;
        }
        if (ReferenceEquals(this, other))
        {
            return true;
        }
        return Key == other.Key && ValidWorkflow == other.ValidWorkflow;
    }

    public override int GetHashCode() => HashCode.Combine(Key, ValidWorkflow);
}
