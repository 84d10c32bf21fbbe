/*
 * Finds the CUDA compute capability of a Windows host at startup by running a separate
 * GpuUtilsProcess executable and reading the first line it writes. The executable is located by
 * rewriting the service directory name and searching beneath its parent. The answer passes from
 * the output callback to Init through a captured variable and an async reset event, and Init waits
 * a bounded time for it. If no line arrives in time, the capability keeps its default of 0.0.
 */
using System.Runtime.Versioning;
using System.Threading;
using DotNext.Threading;
using IxvaTro.Common.DependencyInjection;
using System;
using System.IO;
using System.IO.Abstractions;
using System.Threading.Tasks;
using ComponentAttribute = IxvaTro.Common.DependencyInjection.ComponentAttribute;
using JsonSerialization = IxvaTro.Common.Serialization.JsonSerialization;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Common.IO;
using System.Diagnostics;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Services;

namespace IxvaTro.LocalUpdate.Service.HostChecker.OS.Windows;

[ComponentAttribute(typeof(IGpuInformation), ComponentLifetime.Singleton, os: "Windows")]
[SupportedOSPlatform("Windows")]
public class WindowsGpuInformation : IGpuInformation, IApplicationInitializer
{
    /// <summary>
    /// Bounds how long Init waits for the first output line after the process call returns.
    /// </summary>
    private readonly TimeSpan _outputWaitTimeout = TimeSpan.FromSeconds(60);
    private readonly RuntimeConfig _config;
    private readonly IFileSystem _fileSystem;

    private readonly ProcessInvocation _gpuUtilsProcess;

    public Version CudaComputeCapability { get; private set; } = new Version();

    /// <summary>
    /// A custom process invoker can be passed in; when it is omitted, a default ProcessInvocation
    /// is created.
    /// </summary>
    public WindowsGpuInformation(RuntimeConfig runtimeConfig, IFileSystem fileSystem, ProcessInvocation customGpuUtilsProcess = null!)
    {
        _config = Guard.Against.Null(runtimeConfig);
        _fileSystem = Guard.Against.Null(fileSystem);

        _gpuUtilsProcess = customGpuUtilsProcess ?? new ProcessInvocation();
    }

    private string ProcessPath
    {
        // Mostly intended for WiX installations, which stores the GpuUtilsProcess alongside
        // the Tranqulity-consuming service who do not exist in the same directory
        get
        {
            // Example: an exe directory ending in IxvaTro.InstallationManager becomes one ending
            // in IxvaTro.GpuUtilsProcess, and the search starts from its parent. A directory
            // without that name is left as it is, and its own parent is searched.
            var updateDirectory = _config.ExeDirectory.Replace(
                "IxvaTro.InstallationManager",
                "IxvaTro.GpuUtilsProcess",
                StringComparison.InvariantCulture
            );
            var exeName = "GpuUtilsProcess".AppendExecutableExtension();
            var searchPath = $"{updateDirectory}/..";

            // Searches every subdirectory, so the executable is found wherever it sits below the
            // parent.
            var matching = _fileSystem.Directory.GetFiles(
                searchPath,
                exeName,
                SearchOption.AllDirectories
            );

            if (matching.Length == 0)
            {
                throw new FileNotFoundException($"Could not find {exeName} underneath {searchPath}");
            }

            if (matching.Length > 1)
            {
                this.Logger()
                    .Warning(
                        "Found multiple paths for {ExeName} underneath {ParentDir}",
                        exeName,
                        searchPath
                    );
            }

            // With several matches, the first one returned is used after the warning.
            return matching[0];
        }
    }

    public async Task Init(CancellationToken cancellationToken)
    {
        var startInfo = new ProcessStartInfo(ProcessPath)
        {
            UseShellExecute = false,
            Arguments = "--cuda_cc_level",
            CreateNoWindow = true
        };

        using var outputWaitGate = new AsyncAutoResetEvent(false);

        Version? outputCUDACCLevel = null;

        void HandleProcessOutput(string data)
        {
            // Only the first output line is parsed; later lines are ignored, and setting the gate
            // once is enough to release the waiting Init.
            if (outputCUDACCLevel is null)
            {
                outputCUDACCLevel = JsonSerialization.Convert<Version>(data);
                outputWaitGate.Set();
            }
        }

        void HandleStdError(string data)
        {
            this.Logger().Warning("{Data}", data);
        }

        // The invoker is given a limit of 1,800,000 ms, thirty minutes, and its success result is
        // checked before any wait for output.
        var processResult = _gpuUtilsProcess.InvokeGetSuccess(startInfo, waitTimeoutMs: 1800000, errorDataHandler: HandleStdError, outputDataHandler: HandleProcessOutput);

        if (!processResult)
        {
            throw new AggregateException("Failed to invoke GPU utils process.");
        }

        // The result of the wait is discarded, so a timeout is not treated as an error; the null
        // check below decides whether a value was received.
        await outputWaitGate.WaitAsync(_outputWaitTimeout, cancellationToken).ConfigureAwait(false);

        if (outputCUDACCLevel is not null)
        {
            this.Logger().Information("Retrieved CUDA CC level: {CUDACCLevel}", outputCUDACCLevel);
            CudaComputeCapability = outputCUDACCLevel;
        }
    }
}
