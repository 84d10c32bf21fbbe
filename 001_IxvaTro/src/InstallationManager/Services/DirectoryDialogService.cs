/*
 * Shows a folder picker that starts at the nearest existing folder of a suggested path and returns
 * the chosen folder, or null when the user does not confirm. A one-slot semaphore keeps a second
 * call from opening another dialog while one is shown. Before the dialog appears, the thread's UI
 * language is switched to the culture of the localized resources. Disposing the service disposes
 * the semaphore.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ardalis.GuardClauses;
using InstallationManager.Interfaces;
using IxvaTro.InstallationManager.Localization;
using IxvaTro.Common.Extensions;
using UniversalInstaller.Common.Interfaces;

namespace InstallationManager.Services
{
    public sealed class DirectoryDialogService : IDirectoryDialogService, IDisposable
    {
        private readonly IPathsAndLiteralsService pathsAndLiteralsService;

        /// <snippet>
        /// SetThreadUILanguageFunctionSpecifyLANGIDParameter
        /// </snippet>
        /// <summary>
        /// The SetThreadUILanguage function sets the session's current thread preferred UI Language for menus and
        /// dialog boxes.
        /// </summary>
        /// <param name="langId">Language Identifier</param>
        [DllImport("Kernel32.dll", EntryPoint = "SetThreadUILanguage", CharSet = CharSet.Auto)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.SafeDirectories)]
        private static extern ushort SetThreadUILanguage(ushort langId);

        /// <summary>
        /// Allows one dialog at a time. It is released in the finally block, which is reached only
        /// after a successful wait.
        /// </summary>
        private readonly SemaphoreSlim guard = new(1, 1);

        public DirectoryDialogService(IPathsAndLiteralsService pathsAndLiteralsService)
        {
            this.pathsAndLiteralsService = Guard.Against.Null(pathsAndLiteralsService);
        }

        /// <summary>
        /// Opens a folder browser dialog and returns the selected directory
        /// </summary>
        /// <returns>string</returns>
        public async Task<string> PickDirectoryUsingDialog(string directoryPath)
        {
            // Waits at most 100 ms, so a concurrent call fails with InvalidOperationException
            // instead of queuing. ConfigureAwait(true) resumes on the captured synchronization
            // context, so the dialog is shown from the caller's context.
            if (!await guard.WaitAsync(100).ConfigureAwait(true))
            {
                throw new InvalidOperationException("Dialog is already open!");
            }

            try
            {
                // Without a resource culture, the thread's UI language is left unchanged. A
                // specific culture passes its LCID, a neutral culture passes its LCID plus 1024,
                // and the function's return value is ignored.
                if (Resources.Culture != null)
                {
                    if (!Resources.Culture.IsNeutralCulture)
                    {
                        _ = SetThreadUILanguage((ushort)Resources.Culture.LCID);
                    }
                    else
                    {
                        _ = SetThreadUILanguage((ushort)(Resources.Culture.LCID + 1024));
                    }
                }
                
                using var directoryBrowserDialog = new FolderBrowserDialog
                {
                    InitialDirectory = GetCorrectPath(directoryPath)
                };
                
                if (directoryBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    return directoryBrowserDialog.SelectedPath;
                }

                // Any result other than OK, such as Cancel, returns null.
                return null;
            }
            finally
            {
                guard.Release();
            }
        }

        /// <summary>
        /// Walks up parent directories until one exists: for C:\a\b\c where only C:\a exists, it
        /// returns C:\a. If the walk ends with no path, or the input is null or empty, the default
        /// installation directory is used.
        /// </summary>
        private string GetCorrectPath(string directoryPath)
        {
            while (!string.IsNullOrEmpty(directoryPath) && !Directory.Exists(directoryPath))
            {
                directoryPath = Path.GetDirectoryName(directoryPath);
            }

            return directoryPath.EmptyToNull() ?? pathsAndLiteralsService.DefaultInstallationDirectory;
        }

        public void Dispose()
        {
            guard.Dispose();
        }
    }
}
