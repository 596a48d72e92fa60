/*
 * Writes messages tagged "[Data]" to Unity's console as logs or warnings, only while
 * RaceDebug.consoleLogEnabled is true.
 */
using UnityEngine;

public class DataDebug {

	public static void Log(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.Log ("[Data]:" + log);
		}
	}
	public static void LogWarning(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.LogWarning ("[Data]Warning:" + log);
		}
	}
}
