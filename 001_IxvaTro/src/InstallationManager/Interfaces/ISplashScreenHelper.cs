/*
 * Contract for splash-screen progress updates, with an optional installer package that defaults to
 * null.
 */
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace InstallationManager.Interfaces;

public interface ISplashScreenHelper
{
    void UpdateProgress(bool isCheckingForUpdate, SoftwarePackage installerPackage = null);
}
