/*
 * Wraps one package's PowerShell management module. It fetches the module through the package
 * cache, passes it to the Verify callback for an Authenticode check and imports it into a
 * ScriptRunner. It then calls the module's exported functions to read the installed version and to
 * verify, install, repair or uninstall the package. InitIfNeeded must complete before any other
 * operation, because they all use the runner it creates. A single-slot SemaphoreSlim serialises
 * every use of the runner by synchronous and asynchronous callers, and each operation treats the
 * first Hashtable the script returns as its status object.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

using Microsoft.Extensions.DependencyInjection;

using IxvaTro.Common;
using IxvaTro.Common.Enums;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Shell.PowerShell;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.LocalUpdate.Service.InstallationExecutor.Custom;

internal record ManagementModule : IDisposable
{
    private readonly SoftwarePackage softwarePackage;
    private readonly IPackageCache packageCache;
    private readonly Action<string, ValidatedSignatures> verify;
    private string file;
    private bool canUninstall;
    private bool canRepair;
    /// <summary>
    /// Created with a count of one, so only one caller at a time touches scriptRunner or the
    /// initialisation state.
    /// </summary>
    private readonly SemaphoreSlim semaphore;
    private ScriptRunner scriptRunner;
    
    private static class Functions
    {
        public const string Uninstall = "Uninstall-Package";
        public const string Repair = "Repair-Package";
        public const string Install = "Install-Package";
        public const string Verify = "Test-Package";
        public const string GetVersion = "Get-PackageVersion";
    }

    /// <summary>
    /// The parameter order matches Deconstruct, giving the type the shape of a positional record.
    /// </summary>
    public ManagementModule(SoftwarePackage SoftwarePackage, IPackageCache PackageCache, Action<string, ValidatedSignatures> Verify)
    {
        softwarePackage = SoftwarePackage;
        packageCache = PackageCache;
        verify = Verify;
        file = string.Empty;
        semaphore = new SemaphoreSlim(1);
    }

    public SoftwarePackage SoftwarePackage
    {
        get => softwarePackage;

        init => softwarePackage = value;
    }

    public IPackageCache PackageCache
    {
        get => packageCache;

        init => packageCache = value;
    }

    public Action<string, ValidatedSignatures> Verify
    {
        get => verify;

        init => verify = value;
    }

    private string File
    {
        get => file;

        set => file = value;
    }

    public bool CanUninstall
    {
        get => canUninstall;

        private set => canUninstall = value;
    }

    public bool CanRepair
    {
        get => canRepair;

        private set => canRepair = value;
    }

    public void Deconstruct(out SoftwarePackage SoftwarePackage, out IPackageCache PackageCache, out Action<string, ValidatedSignatures> Verify)
    {
        SoftwarePackage = this.SoftwarePackage;
        PackageCache = this.PackageCache;
        Verify = this.Verify;
    }

    /// <summary>
    /// An empty File marks the module as not yet initialised. It is assigned only after every step
    /// below succeeds, so an exception leaves it empty and the next call starts again from the
    /// download.
    /// </summary>
    internal async Task<ManagementModule> InitIfNeeded()
    {
        await semaphore.WaitAsync().ConfigureAwait(false);

        try
        {
            if (string.IsNullOrEmpty(File))
            {
                var file = await PackageCache.GetOrDownloadManagementModule(SoftwarePackage).ConfigureAwait(false);

                this.Logger().Debug("Management module for {Name} is being initialized.", SoftwarePackage.Name);

                // Verification comes before ImportModule, because importing a PowerShell module
                // runs its script.
                Verify(file, ValidatedSignatures.Authenticode);

                // A runner left over from an earlier attempt that failed after this point is
                // disposed before it is replaced.
                scriptRunner?.Dispose();
                scriptRunner = new ScriptRunner();

                scriptRunner.ImportModule(file);

                // Lists the names of the functions the imported module exports. The module is
                // looked up by its file name without extension, quoted as a PowerShell
                // single-quoted literal.
                var methods = scriptRunner.Invoke($"(Get-Module '{EscapeSingleQuotes(Path.GetFileNameWithoutExtension(file))}').ExportedCommands.Keys")
                    .OfType<string>()
                    .ToList();

                // Repair and uninstall are offered only when the module exports the matching
                // function.
                CanUninstall = methods.Contains(Functions.Uninstall);
                CanRepair = methods.Contains(Functions.Repair);

                File = file;
            }
        }
        finally
        {
            semaphore.Release();
        }

        return this;
    }

    /// <summary>
    /// Synchronous callers block on the same semaphore that the async methods await.
    /// </summary>
    internal string GetInstalledVersion()
    {
        semaphore.Wait();

        try
        {
            return scriptRunner.Invoke(Functions.GetVersion).FirstOrDefault()?.ToString()?.Trim().EmptyToNull();
        }
        finally
        {
            semaphore.Release();
        }
    }

    internal bool Install([NotNullWhen(false)] out FailureReasonCodes reasonCodes)
    {
        // The package is fetched before the semaphore is taken, so a download does not hold up
        // other operations on this module.
        var packageFile = PackageCache.GetOrDownloadPackage(SoftwarePackage).Result;

        semaphore.Wait();

        try
        {
            var status = scriptRunner.Invoke($"{Functions.Verify} -PackageFile '{EscapeSingleQuotes(packageFile)}'").OfType<Hashtable>().FirstOrDefault();

            // A missing or failed verification status raises InvalidOperationException instead of
            // returning false, so callers see an exception and the install function never runs.
            if (!CheckStatus(status, "verify for install"))
            {
                throw new InvalidOperationException("Package is invalid");
            }

            status = scriptRunner.Invoke($"{Functions.Install} -PackageFile '{EscapeSingleQuotes(packageFile)}'").OfType<Hashtable>().FirstOrDefault();

            // Reason codes come only from the install status, not from verification.
            reasonCodes = AssingErrorCodes(status);

            return CheckStatus(status, "install");
        }
        finally
        {
            semaphore.Release();
        }
    }
    /// <summary>
    /// Reads the "reasoncode" entry. A null status, a missing entry or text that Enum.TryParse
    /// rejects all give None. Example: a value "Foo" that names no enum member gives None.
    /// </summary>
    private static FailureReasonCodes AssingErrorCodes(Hashtable status)
    {
        if (status == null)
        {
            return FailureReasonCodes.None;
        }

        var reasonCodeValue = status["reasoncode"];

        return reasonCodeValue == null
            ? FailureReasonCodes.None
            : Enum.TryParse(reasonCodeValue.ToString(), out FailureReasonCodes reasonCodes) ? reasonCodes : FailureReasonCodes.None;
    }

    /// <summary>
    /// Besides a missing status, only an explicit boolean false under "success" counts as failure.
    /// A missing key, or a non-bool value such as the string 'false', passes.
    /// </summary>
    private bool CheckStatus(Hashtable status, string operation)
    {
        if (status == null)
        {
            this.Logger().Warning("Operation {Operation} did not return status object", operation);
            return false;
        }
        else if (status["success"] is bool success && success == false)
        {
            this.Logger().Warning("Failed to {Operation} package! Details: {Details}", operation, status);
            return false;
        }

        return true;
    }

    private static string? EscapeSingleQuotes(string? value)
    {
        // Doubles every single quote, including the typographic variants PowerShell also treats as
        // quote characters, so the value stays inside its '...' literal. Example: a'b becomes
        // a''b.
        return value is null ? null : Regex.Replace(value, "['\u2018\u2019\u201A\u201B]", "$0$0");
    }

    /// <summary>
    /// Follows the same verify-then-act sequence as Install, but runs fully asynchronously and
    /// returns no reason codes.
    /// </summary>
    internal async Task<bool> Repair()
    {
        var packageFile = await PackageCache.GetOrDownloadPackage(SoftwarePackage).ConfigureAwait(false);

        await semaphore.WaitAsync().ConfigureAwait(false);

        try
        {
            var status = scriptRunner.Invoke($"{Functions.Verify} -PackageFile '{EscapeSingleQuotes(packageFile)}'").OfType<Hashtable>().FirstOrDefault();

            if (!CheckStatus(status, "verify for repair"))
            {
                throw new InvalidOperationException("Package is invalid");
            }

            status = scriptRunner.Invoke($"{Functions.Repair} -PackageFile '{EscapeSingleQuotes(packageFile)}'").OfType<Hashtable>().FirstOrDefault();

            return CheckStatus(status, "repair");
        }
        finally
        {
            semaphore.Release();
        }
    }

    internal bool Uninstall()
    {
        semaphore.Wait();

        try
        {
            // Uninstall takes no package file and skips the verification step.
            var status = scriptRunner.Invoke(Functions.Uninstall).OfType<Hashtable>().FirstOrDefault();

            return CheckStatus(status, "uninstall");
        }
        finally
        {
            semaphore.Release();
        }
    }

    /// <summary>
    /// ManagementModuleHelper's cache eviction callback calls this.
    /// </summary>
    public void Dispose()
    {
        scriptRunner?.Dispose();
        semaphore.Dispose();
    }

    /// <summary>
    /// Checks a given package file with the module's Test-Package function without installing it.
    /// </summary>
    internal async Task<bool> VerifyPackage(string packageFile)
    {
        await semaphore.WaitAsync().ConfigureAwait(false);

        try
        {
            var status = scriptRunner.Invoke($"{Functions.Verify} -PackageFile '{EscapeSingleQuotes(packageFile)}'").OfType<Hashtable>().FirstOrDefault();

            return CheckStatus(status, "verify");
        }
        finally
        {
            semaphore.Release();
        }
    }
}
