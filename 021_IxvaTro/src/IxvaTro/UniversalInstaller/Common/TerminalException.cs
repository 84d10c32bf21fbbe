/*
 * Exception carrying an ExitCode, which is UnexpectedError unless set at creation through its init
 * accessor.
 */
using System;
using UniversalInstaller.Common;

namespace IxvaTro.UniversalInstaller.Common;

public class TerminalException : Exception
{
	public ExitCode ExitCode { get; init; } = ExitCode.UnexpectedError;

	public TerminalException()
	{
	}

	public TerminalException(string message)
			: base(message)
	{
	}

	public TerminalException(string message, Exception innerException)
			: base(message, innerException)
	{
	}
}
