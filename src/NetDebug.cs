/*
 * Writes messages tagged "[NetWork]" to Unity's console as logs or warnings, only while
 * RaceDebug.consoleLogEnabled is true.
 */
using UnityEngine;

public class NetDebug {

	public static void Log(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.Log ("[NetWork]:" + log);
		}
	}
	public static void LogWarning(string log)
	{
		if (RaceDebug.consoleLogEnabled) {
			Debug.LogWarning ("[NetWork]Warning:" + log);
		}
	}
}
