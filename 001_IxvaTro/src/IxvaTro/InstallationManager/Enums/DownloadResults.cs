/*
 * Outcome of a download; None comes first, so it is the default value.
 */
namespace IxvaTro.InstallationManager.Enums
{
    public enum DownloadResults
    {
        None, // 0
        Success, // 1
        Fail // 2
    }
}
