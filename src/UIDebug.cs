/*
 * Writes messages tagged "[UI]" to Unity's console as logs or warnings, only while
 * RaceDebug.consoleLogEnabled is set.
 */
using UnityEngine;

public class UIDebug
{
	public static void Log(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.Log ("[UI]:" + log);
		}
	}
	public static void LogWarning(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.LogWarning ("[UI]Warning:" + log);
		}
	}
}
