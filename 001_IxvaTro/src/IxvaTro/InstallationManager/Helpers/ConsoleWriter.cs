/*
 * Lets a windowed program print to the console it was started from: Write attaches to the parent
 * process's console, then writes the message to standard error.
 */
namespace IxvaTro.InstallationManager.Helpers;

using System;
using System.Runtime.InteropServices;

public static class ConsoleWriter
{
    public static void Write(string message)
    {
        ///<remarks>
        /// Starting a Windows® application using the /subsystem:windows or /link/subsystem:windows options - https://learn.microsoft.com/en-us/cpp/build/reference/subsystem-starting-win32-application?view=msvc-170
        /// </remarks>
#pragma warning disable CA1806
        AttachConsole(-1);
        Console.Error.WriteLine(message);
    }

    /// <summary>
    /// Write passes -1, which asks for the parent's console; the returned bool is ignored.
    /// </summary>
    [DllImport("Kernel32.dll", EntryPoint = "AttachConsole")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static extern bool AttachConsole(int processId);
}
