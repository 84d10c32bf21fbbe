/*
 * Runs PowerShell commands and script files non-interactively and returns their results as lists.
 * It builds an embedded shell with no service provider, sends its text output to a StringWriter
 * and queues its pipeline objects. Each Invoke logs the command and its text, clears the buffer
 * and empties the queue into a list. ImportModule, RunFile and RunEmbeddedScript all build a
 * command string and send it through Invoke.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Configuration;
using IxvaTro.Common.Logging;
using Serilog;
using IxvaTro.Common.DependencyInjection;
using System;
using IxvaTro.Common.Extensions;
using System.Reactive.Disposables;
using IxvaTro.Common.IO;

namespace IxvaTro.Shell.PowerShell;

public sealed class ScriptRunner : IDisposable
{
    private readonly PowershellEmbedded shell;
    private readonly StringWriter output = new StringWriter();
    private readonly Queue<object> pipelineOutputs = new Queue<object>();

    public ScriptRunner()
    {
        var config = new EmbeddedShellConfiguration(output)
        {
            Output = pipelineOutputs.Enqueue,
            AllowRunningScripts = true,
        };
        shell = new PowershellEmbedded(config)
        {
            ShowPrompt = false,
        };
    }

    public void ImportModule(string modulePathOrName, params string[] args)
    {
        // Single quotes are doubled for a PowerShell single-quoted string, so a'b becomes 'a''b'.
        string comand = $"Import-Module '{modulePathOrName?.Replace("'", "''")}'";
        if (args?.Length > 0)
        {
            // The arguments are joined with commas as given, without quoting.
            comand += " -ArgumentList " + string.Join(",", args);
        }
        Invoke(comand);
    }

    public IEnumerable<object> Invoke(string command)
    {
        this.Logger().Debug("Cmd: {Command}", command);
        shell.Invoke(command);
        string outputString = output.ToString();
        // The buffer is cleared so that the next call logs only its own text.
        output.GetStringBuilder().Clear();
        this.Logger().Debug("Output: {Output}", outputString);

        // The count is taken once and ToList runs at once, so the queue is empty before the list
        // is returned.
        var list = Enumerable.Range(0, pipelineOutputs.Count).Select(_ =>
        {
            var obj = pipelineOutputs.Dequeue();
            this.Logger().Debug("Output object: {Output}", obj);
            return obj;
        }).ToList();

        return list;
    }

    public IEnumerable<object> RunEmbeddedScript(Stream stream, IEnumerable<string> arguments)
    {
        string tmpScript = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ps1");
        stream.CopyToFile(tmpScript);
        // The temp file is deleted when this method returns, after RunFile has already produced
        // its list.
        using var deleteFile = Disposable.Create(() => File.Delete(tmpScript));

        return RunFile(tmpScript, arguments);
    }

    public void Dispose()
    {
        shell.Dispose();
        output.Dispose();
    }

    public IEnumerable<object> RunFile(string script, IEnumerable<string> arguments)
    {
        return Invoke(
            string.Join(
                ' ',
                new[] { $"&'{Path.GetFullPath(script).Replace("'", "''")}'" }.Concat(arguments)
            )
        );
    }
}
