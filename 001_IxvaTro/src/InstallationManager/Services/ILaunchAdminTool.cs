/*
 * Contract with a single method that starts the admin tool.
 */
namespace InstallationManager.Services;

public interface ILaunchAdminTool
{
    void StartAdminTool();
}
