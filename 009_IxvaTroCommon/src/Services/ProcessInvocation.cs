using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Ardalis.GuardClauses;
using IxvaTro.Common.Logging;

namespace IxvaTro.Common.Services;

/// <summary>
/// Runs an external process synchronously and returns its exit code, or -1 when the wait times out.
/// </summary>
public class ProcessInvocation
{
    /// <summary>
    /// 30 × 60 × 1000 = 1,800,000 ms.
    /// </summary>
    private const int ThirtyMinutesInMs = 30 * 60 * 1000;
    private const int SuccessExitCode = 0;
    private const int TimeoutExitCode = -1;

    public virtual int Invoke(
        ProcessStartInfo startInfo,
        int waitTimeoutMs = ThirtyMinutesInMs,
        Action<string>? errorDataHandler = null,
        Action<string>? outputDataHandler = null
    )
    {
        Guard.Against.Null(startInfo);

        using var process = new Process();
        process.StartInfo = startInfo;
        
        // process.StartInfo is the same object as startInfo, so this and the redirect settings
        // below change the caller's instance.
        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

        // Output can be redirected only when UseShellExecute is false, so capture is set up only
        // in that case.
        if (!startInfo.UseShellExecute)
        {
            // NOTE: If the windows is hidden, all output will need to be redirected to handlers
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            
            // A null Data marks the end of the stream and is skipped.
            process.ErrorDataReceived += (s, e) =>
            {
                if (e.Data == null)
                {
                    return;
                }

                // NOTE: Backup handler if no custom one is supplied
                if (errorDataHandler == null)
                {
                    this
                        .Logger()
                        .Error("Process invocation error: {ProcessError}", e.Data);

                    return;
                }

                if (e.Data != null)
                {
                    errorDataHandler(e.Data);
                }
            };

            // Without a custom handler, output lines go to the information log.
            process.OutputDataReceived += (s, e) =>
            {
                // NOTE: Backup handler if no custom one is supplied
                if (outputDataHandler == null)
                {
                    this
                        .Logger()
                        .Information("Process invocation out: {ProcessOutput}", e.Data);

                    return;
                }

                if (e.Data != null)
                {
                    outputDataHandler(e.Data);
                }
            };
        }

        this
            .Logger()
            .Debug(
                "\nCurrent Directory: {CurrentDirectory}\nWorking Directory: {WorkingDirectory}\nProcess: {FileName}\nArguments: {Arguments}",
                Directory.GetCurrentDirectory(),
                startInfo.WorkingDirectory,
                startInfo.FileName,
                !string.IsNullOrEmpty(startInfo.Arguments) ? startInfo.Arguments : string.Join(' ', startInfo.ArgumentList)
            );

        process.Start();
        
        if (!startInfo.UseShellExecute)
        {
            // Asynchronous reads can begin only after Start; the handlers then run on other
            // threads.
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
        }
        
        // A zero timeout returns 0 without waiting, so success here only means the process was
        // started.
        if (waitTimeoutMs == 0)
        {
            return SuccessExitCode;
        }

        // On timeout the process keeps running; disposing the Process object does not end it.
        if (!process.WaitForExit(waitTimeoutMs))
        {
            return TimeoutExitCode;
        }

        // The timed wait can return before the asynchronous output events have all run; this
        // wait lets them finish.
        process.WaitForExit();

        return process.ExitCode;
    }
    
    public virtual bool InvokeGetSuccess(
        ProcessStartInfo startInfo,
        int waitTimeoutMs = ThirtyMinutesInMs,
        Action<string>? errorDataHandler = null,
        Action<string>? outputDataHandler = null
    )
    {
        var exitCode = Invoke(startInfo, waitTimeoutMs, errorDataHandler, outputDataHandler);
        // A timeout (-1) and any nonzero code count as failure; a zero timeout counts as success.
        return exitCode == SuccessExitCode;
    }

    /// <summary>
    /// Returns an exit code and the StdOut associated from the invoked process.  The startInfo must have UseShellExecute set to false.  The errorDataHandler can be supplied to do something with the StdError Handler.  If a traditional logger is used, bad things can happen.
    /// </summary>
    /// <param name="startInfo"></param>
    /// <param name="errorDataHandler"></param>
    /// <returns></returns>
    public (int exitCode, string stdOut) InvokeGetStdout(ProcessStartInfo startInfo, Action<string>? errorDataHandler = null)
    {
        var stdOut = new StringBuilder();
        // Each line is appended with a newline, and all of stdout is held in memory until exit.
        var exitCode = Invoke(startInfo, ThirtyMinutesInMs, errorDataHandler, outputDataHandler: line => {
            stdOut.AppendLine(line);
        });

        return (exitCode, stdOut.ToString());
    }
}
