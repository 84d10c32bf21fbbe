/*
 * Categories of error; Unknown comes first, so it is the enum's default value.
 */
namespace IxvaTro.InstallationManager.Enums
{
    public enum ErrorType
    {
        Unknown,
        ProductValidationError,
        IODownloadFailed,
        ConnectionDropError,
        DownloadFailed,
    }
}
