/*
 * Captures the console into string writers for each test, drives RaceDebug and the prefixed
 * loggers, and compares the exact text on standard output and standard error. The constructor
 * redirects the console and Dispose restores it, so each test starts with empty buffers and
 * logging switched on.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// Console is global, so every test that reads it stays in this one class.
/// </summary>
public class DebugTests : IDisposable
{
	TextWriter oldOut = Console.Out;
	TextWriter oldError = Console.Error;
	StringWriter output = new StringWriter();
	StringWriter error = new StringWriter();

	public DebugTests()
	{
		Console.SetOut(output);
		Console.SetError(error);
	}

	public void Dispose()
	{
		Console.SetOut(oldOut);
		Console.SetError(oldError);
		// Resetting the switch keeps a test that turns logging off from silencing the tests that
		// run after it.
		RaceDebug.consoleLogEnabled = true;
	}

	static string Take(StringWriter writer)
	{
		// Normalising line endings lets the expected strings hold on any platform, and clearing
		// the writer means a later Take sees only newer text.
		string text = writer.ToString().Replace("\r\n", "\n");
		writer.GetStringBuilder().Clear();
		return text;
	}

	static void LogAll()
	{
		UnityEngine.Object context = new UnityEngine.Object();
		RaceDebug.Log("log");
		RaceDebug.Log("log context", context);
		RaceDebug.LogWarning("warning");
		RaceDebug.LogWarning("warning context", context);
		RaceDebug.LogError("error");
		RaceDebug.LogError("error context", context);
		RaceDebug.LogException(new InvalidOperationException("exception"));
		RaceDebug.LogException(new InvalidOperationException("exception context"), context);
		RaceDebug.LogWarning(new Exception("exception warning"));
	}

	[Fact]
	public void RaceDebugLogsUntilSwitchedOff()
	{
		LogAll();
		Assert.Equal("log\nlog context\n", Take(output));
		// The last entry ends in an empty line because an exception that was never thrown has no
		// stack trace, so only the newline follows its message.
		Assert.Equal("Warning: warning\nWarning: warning context\nError: error\nError: error context\n"
			+ "System.InvalidOperationException: exception\nSystem.InvalidOperationException: exception context\n"
			+ "Warning: exception warning\n\n", Take(error));

		RaceDebug.consoleLogEnabled = false;
		LogAll();
		Assert.Equal("", Take(output) + Take(error));
	}

	[Fact]
	public void LogWarningOfExceptionSendsMessageAndStackTraceAsOneEntry()
	{
		try {
			throw new InvalidOperationException("broken");
		} catch (Exception e) {
			RaceDebug.LogWarning(e);
			Assert.Equal("Warning: broken\n" + e.StackTrace + "\n", Take(error));
		}
	}

	[Fact]
	public void PrefixedLoggersWriteTheirPrefixAndObeyTheSwitch()
	{
		for (int pass = 0; pass < 2; ++pass) {
			DataDebug.Log("a");
			DataDebug.LogWarning("b");
			NetDebug.Log("c");
			NetDebug.LogWarning("d");
			UIDebug.Log("e");
			UIDebug.LogWarning("f");
			// The second pass runs with the switch off, so each message appears only once in the
			// expected text.
			RaceDebug.consoleLogEnabled = false;
		}
		Assert.Equal("[Data]:a\n[NetWork]:c\n[UI]:e\n", Take(output));
		Assert.Equal("Warning: [Data]Warning:b\nWarning: [NetWork]Warning:d\nWarning: [UI]Warning:f\n", Take(error));
	}
}
