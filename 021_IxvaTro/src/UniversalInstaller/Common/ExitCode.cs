/*
 * Process exit codes the installer reports, grouped by number: 0 and 1xx general, 183 and 199
 * special, 2xx installation path and space checks, 3xx launcher and download outcomes. Many
 * members are aliases that share another member's number, so turning a value back into a name may
 * give either alias, and a switch cannot list two aliases of one value as separate cases.
 */
namespace UniversalInstaller.Common;

// This list needs to match the table in the confluence doc.
public enum ExitCode
{
    // Common codes
    Success = 0,
    EulaNotAccepted = 100,
    RebootRequired = 101,
    CommandLineArgumentsInvalidValue = 102,
    CommandNotFound = 103,
    UnknownOptionError = 104,
    VersionFormatError = 105,
    SilentModeNotSupported = 106,

    // Names the installer code reads for the codes above.
    Default = Success,
    /// <summary>
    /// Ok and the names below it up to AnotherSoftwareManagerIsAlreadyRunning reuse the numbers
    /// above and add no new codes.
    /// </summary>
    Ok = Success,
    Restart = RebootRequired,
    RestartRequired = RebootRequired,
    RestartNeeded = RebootRequired,
    BadCommandLineArgument = CommandLineArgumentsInvalidValue,
    BadCommandLineCommand = CommandNotFound,
    UnknownCommandLineOption = UnknownOptionError,
    
    /// <summary>
    /// 183 is the default ExitCode of AnotherInstallerIsAlreadyRunningException.
    /// </summary>
    AnotherSoftwareManagerIsAlreadyRunning = 183,
    UnexpectedError = 199,
    
    // Installation manager codes
    NotEnoughDiscSpace = 200,
    ProductOperatingSystemNotSupported = 201,
    InvalidPath = 202,
    InvalidCharactersInPath = 203,
    NoRootDriveInPath = 204,
    PathCannotContainAnyNonEnglishCharacters = 205,
    CannotInstallToRemovableDrive = 206,
    FileExistsError = 207,
    PathNotWritable = 208,
    InvalidNetworkMappedDriveInPath = 209,
    DriveCannotBeFound = 210,
    /// <summary>
    /// From here on in this group, the names reuse the 2xx numbers above.
    /// </summary>
    PathNotValid = InvalidPath,
    InvalidRootInPath = NoRootDriveInPath,
    PathContainsNonEnglishCharacters = PathCannotContainAnyNonEnglishCharacters,
    PathContainsRemovableDrive = CannotInstallToRemovableDrive,
    FileExistsInPath = FileExistsError,
    PathContainsMappedDrive = InvalidNetworkMappedDriveInPath,
    PathContainsNonExistentDrive = DriveCannotBeFound,
    IODriveIsWriteProtected = PathNotWritable,

    // Launcher codes
    SoftwareManagerUpdateFailed = 300,
    CrucialElementNotBundled = 301,
    InvalidProductSignature = 302,
    ProductValidationError = 303,
    VersionNotFound = 304,
    VersionDowngradeNotSupported = 305,
    IoDownloadFailed = 306,
    ConnectionDropError = 307,
    DownloadFailed = 308,
    ConnectionError = 309,
    OperationFailed = 310,
    NoProductsFound = 311,
    InvalidCustomBundle = 312,
    PartialProductsDownloaded = 313,
    /// <summary>
    /// These reuse the 3xx numbers above; InstallerFailed, for instance, equals 300.
    /// </summary>
    InstallerFailed = SoftwareManagerUpdateFailed,
    FileVerifyFailure = InvalidProductSignature,
    InvalidVersionForInstallation = VersionNotFound,
    DownloadConnectionTimeout = ConnectionDropError,
    DownloadHasFailed = DownloadFailed,
    Failure = OperationFailed,
    /// <summary>
    /// 350 stands apart from the failure codes; ManualUpdateInstallInterrupted shares this value.
    /// </summary>
    SoftwareManagerUpdated = 350,
    ManualUpdateInstallInterrupted = SoftwareManagerUpdated
}
