using UnityEngine;

/// <summary>
/// Static-only facade over UnityEngine.Debug; every log call is dropped while consoleLogEnabled is
/// false, so one switch silences the whole game.
/// </summary>
public sealed class RaceDebug
{
	/// <summary>
	/// Starts true, so logging is on until something turns it off.
	/// </summary>
	static bool mConsoleLogEnabled = true;
	/// <summary>
	/// Only stored and returned here; no method in this class reads it.
	/// </summary>
	static bool mWriteLogFileEnabled = false;

	/// <summary>
	/// Private constructor keeps callers on the static members.
	/// </summary>
	private RaceDebug()
	{
	}

	///	<summary>
	///	Gets or sets a value indicating whether this instance is log enabled.
	///	</summary>
	///	<value><c>true</c> if this instance is log enabled; otherwise, <c>false</c>.</value>
	public static bool consoleLogEnabled {
		get {return mConsoleLogEnabled;}
		set {mConsoleLogEnabled = value;}
	}

	///	<summary>
	///	Gets or sets a value indicating whether this instance is log file enabled.
	///	</summary>
	///	<value><c>true</c> if this instance is log file enabled; otherwise, <c>false</c>.</value>
	public static bool writeLogFileEnabled {
		get {return mWriteLogFileEnabled;}
		set {mWriteLogFileEnabled = value;}
	}

	///	<summary>
	///	Gets or sets a value indicating whether the developer console is visible.
	///	</summary>
	///	<value><c>true</c> if the developer console is visible; otherwise, <c>false</c>.</value>
	public static bool developerConsoleVisible {
		// Passes straight through to Unity; not affected by consoleLogEnabled.
		get { return Debug.developerConsoleVisible;}
		set { Debug.developerConsoleVisible = value;}
	}

	///	<summary>
	///	Gets a value indicating whether this instance is debug build.
	///	</summary>
	///	<value><c>true</c> if this instance is debug build; otherwise, <c>false</c>.</value>
	public static bool isDebugBuild {
		get { 
			return Debug.isDebugBuild;
		}
	}


	///	<summary>
	///	暫停執行
	///	</summary>
	public static void Break()
	{
		Debug.Break ();
	}

	///	<summary>
	///	清除所有 Console 訊息
	///	</summary>
	public static void ClearDeveloperConsole()
	{
		Debug.ClearDeveloperConsole ();
	}

	///	<summary>
	///	Logs the debug break.
	///	</summary>
	public static void DebugBreak()
	{
		Debug.DebugBreak ();
	}

	// ----------------
	//	Log
	// ----------------

	///	<summary>
	///	Log the specified message.
	///	</summary>
	///	<param name="message">Message.</param>
	public static void Log(object message)
	{
		// Checked on every call, so changing the flag takes effect at once.
		if (!mConsoleLogEnabled)
			return;

		Debug.Log ( message );
	}

	///	<summary>
	///	Log the specified message and context.
	///	</summary>
	///	<param name="message">Message.</param>
	///	<param name="context">Context.</param>
	public static void Log(object message, UnityEngine.Object context)
	{
		if (!mConsoleLogEnabled)
			return;
		
		Debug.Log (message, context);
	}


	// ----------------
	//	LogError
	// ----------------

	///	<summary>
	///	Logs the error.
	///	</summary>
	///	<param name="message">Message.</param>
	public static void LogError(object message)
	{
		if (!mConsoleLogEnabled)
			return;

		Debug.LogError (message);
	}

	///	<summary>
	///	Logs the error and context.
	///	</summary>
	///	<param name="message">Message.</param>
	///	<param name="context">Context.</param>
	public static void LogError(object message, UnityEngine.Object context)
	{
		if (!mConsoleLogEnabled)
			return;

		Debug.LogError (message, context);
	}

	// ----------------
	//	LogException
	// ----------------

	///	<summary>
	///	打印異常。
	///	</summary>
	///	<param name="exception" type="System.Exception">
	///	<para>異常。</para>
	///	</param>
	public static void LogException(System.Exception exception)
	{
		// Exceptions are suppressed too when logging is off, so a disabled console hides errors.
		if (!mConsoleLogEnabled)
			return;

		Debug.LogException ( exception );
	}

	///	<summary>
	///	打印異常。
	///	</summary>
	///	<param name="exception" type="System.Exception">
	///	<para>異常。</para>
	///	</param>
	///	<param name="context" type="UnityEngine.Object">
	///	<para>訊息。</para>
	///	</param>
	public static void LogException(System.Exception exception, UnityEngine.Object context)
	{
		if (!mConsoleLogEnabled)
			return;

		Debug.LogException ( exception, context );
	}

	// ----------------
	//	LogWarning
	// ----------------

	///	<summary>
	///	打印警告訊息。
	///	</summary>
	///	<param name="message" type="object">
	///	<para>訊息。</para>
	///	</param>
	public static void LogWarning(object message)
	{
		if (!mConsoleLogEnabled)
			return;

		Debug.LogWarning (message);
	}

	///	<summary>
	///	打印警告訊息。
	///	</summary>
	///	<param name="e" type="System.Exception">
	///	<para>異常。</para>
	///	</param>
	public static void LogWarning(System.Exception e)
	{
		if (!mConsoleLogEnabled)
			return;

		// Sends message and stack trace as one warning entry; e must not be null.
		Debug.LogWarning (e.Message + "\n" + e.StackTrace);
	}

	///	<summary>
	///	打印警告訊息。
	///	</summary>
	///	<param name="message" type="object">
	///	<para>訊息。</para>
	///	</param>
	///	<param name="context" type="UnityEngine.Object">
	///	<para>物件內容。</para>
	///	</param>
	public static void LogWarning(object message, UnityEngine.Object context)
	{
		if (!mConsoleLogEnabled)
			return;

		Debug.LogWarning (message, context);
	}
}
