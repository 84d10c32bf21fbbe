/*
 * Runs the GpuUtilsProcess program as a child dotnet process with --cuda_cc_level. It loads a
 * libnvidia-ml.so.1 built on demand from stubs/nvml by its build.sh script. NVML_STUB_CC picks the
 * reported compute capability; when it is unset, there is no device. The tests then check the exit
 * code, stdout and stderr.
 */
using System.Diagnostics;
using IxvaTro.Common.Serialization;
using IxvaTro.GpuUtilsProcess;
using Xunit;

namespace IxvaTro.Tests.GpuUtils;

/// <summary>
/// Runs GpuUtilsProcess against the NVML stand-in of stubs/nvml (built here with gcc when missing).
/// </summary>
public class GpuUtilsProcessTests
{
    [Fact]
    public void Prints_the_compute_capability_that_WindowsGpuInformation_reads()
    {
        // With 8.6 requested, the first stdout line must deserialize as JSON into Version 8.6.
        var (exitCode, output, _) = RunGpuUtilsProcess("8.6");

        Assert.Equal(0, exitCode);
        var firstLine = output.Split('\n')[0].Trim();
        // Parsed as 015 WindowsGpuInformation parses the first output line.
        Assert.Equal(new Version(8, 6), JsonSerialization.Convert<Version>(firstLine));
    }

    [Fact]
    public void Without_a_device_exits_with_the_nvml_error()
    {
        var (exitCode, output, error) = RunGpuUtilsProcess(null);

        // The stand-in answers NVML_ERROR_INVALID_ARGUMENT (2) for a missing device 0.
        Assert.Equal(2, exitCode);
        Assert.Equal("0.0", output.Trim());
        Assert.Contains("Failed to get device handle.", error);
    }

    private static (int ExitCode, string Output, string Error) RunGpuUtilsProcess(string? computeCapability)
    {
        var stubDirectory = Path.Combine(FindRepositoryRoot(), "stubs", "nvml");
        var library = Path.Combine(stubDirectory, "bin", "libnvidia-ml.so.1");
        // The library is built only when the .so is missing, so later runs reuse it; a nonzero
        // build exit code fails the test here.
        if (!File.Exists(library))
        {
            using var build = Process.Start("bash", Path.Combine(stubDirectory, "build.sh"))!;
            build.WaitForExit();
            Assert.Equal(0, build.ExitCode);
        }

        var startInfo = new ProcessStartInfo("dotnet")
        {
            ArgumentList = { typeof(NvidiaProxy).Assembly.Location, "--cuda_cc_level" },
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
        };
        // LD_LIBRARY_PATH is searched before the default library paths, so the child loads the
        // library from this bin directory.
        startInfo.Environment["LD_LIBRARY_PATH"] = Path.GetDirectoryName(library);
        // Removed first, so a value inherited from the runner's environment cannot reach the
        // no-device case.
        startInfo.Environment.Remove("NVML_STUB_CC");
        if (computeCapability != null)
        {
            startInfo.Environment["NVML_STUB_CC"] = computeCapability;
        }

        using var process = Process.Start(startInfo)!;
        // Stderr is read asynchronously while stdout is read to the end, so a child filling one
        // pipe cannot stall while the other is drained.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        // Waits at most 60 seconds for the child to exit.
        Assert.True(process.WaitForExit(60_000));
        return (process.ExitCode, output, error.Result);
    }

    private static string FindRepositoryRoot()
    {
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test output directory until stubs/nvml/build.sh exists; running past
        // the filesystem root throws.
        while (directory != null && !File.Exists(Path.Combine(directory.FullName, "stubs", "nvml", "build.sh")))
        {
            directory = directory.Parent;
        }

        return directory?.FullName ?? throw new DirectoryNotFoundException("stubs/nvml not found above the test output");
    }
}
