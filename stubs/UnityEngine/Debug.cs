// Stand-in for the Unity engine's UnityEngine assembly: the engine's console is the process's
// standard output and standard error; a context object changes nothing, as no editor highlights it.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static bool developerConsoleVisible { get; set; }

		public static bool isDebugBuild {
			get {
#if DEBUG
				return true;
#else
				return false;
#endif
			}
		}

		public static void Log(object message) { Console.WriteLine(message); }

		public static void Log(object message, Object context) { Log(message); }

		public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }

		public static void LogWarning(object message, Object context) { LogWarning(message); }

		public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }

		public static void LogError(object message, Object context) { LogError(message); }

		public static void LogException(Exception exception) { Console.Error.WriteLine(exception); }

		public static void LogException(Exception exception, Object context) { LogException(exception); }

		/// <summary>
		/// Pauses in an attached debugger; does nothing when none is attached.
		/// </summary>
		public static void Break()
		{
			if (System.Diagnostics.Debugger.IsAttached)
				System.Diagnostics.Debugger.Break();
		}

		public static void DebugBreak() { Break(); }

		public static void ClearDeveloperConsole() { Console.Clear(); }
	}
}
