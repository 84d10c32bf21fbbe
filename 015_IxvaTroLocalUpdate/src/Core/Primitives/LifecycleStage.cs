namespace IxvaTro.LocalUpdate.Core.Primitives;

/// <summary>
/// Describes when in the update process a lifecycle step occurs
/// </summary>
public enum LifecycleStage
{
    /// <summary>
    /// The update. Runs as part of the postinstall susbstituted for an installation script
    /// </summary>
    PostInstallation,

    /// <summary>
    /// The preupgrade custom action.  Run prior to an upgrade (update) to this release.
    /// </summary>
    PreUpgrade,

    /// <summary>
    /// The postupgrade custom action.  Run after an upgrade (update) to this release.
    /// </summary>
    PostUpgrade,

    /// <summary>
    /// Run prior to the uninstallation of this package, using the uninstallation instructions which ship with
    /// the package.
    /// </summary>
    PreUninstallation,

    /// <summary>
    /// A lifecycle step that takes place prior to a dependency upgrade.  Review the parameters section for the
    /// variables you can use here.
    /// </summary>
    PreDependencyUpgrade,

    /// <summary>
    /// A lifecycle step that takes place after a dependency upgrade.  Review the parameters section for the
    /// variables you can use here.
    /// </summary>
    PostDependencyUpgrade,
}
