using System;

/// <summary>
/// Uses the library as a game's code would: logs through one switch and keeps values scrambled.
/// </summary>
public static class Program
{
	public static void Main()
	{
		RaceDebug.Log("race started");
		RaceDebug.LogWarning("lap time is missing");
		RaceDebug.LogError("car not found");
		DataDebug.Log("save loaded");
		NetDebug.LogWarning("ping is high");
		UIDebug.Log("menu opened");

		RaceDebug.consoleLogEnabled = false;
		RaceDebug.Log("not written");
		UIDebug.LogWarning("not written");
		RaceDebug.consoleLogEnabled = true;

		yyIntCrypto coins = new yyIntCrypto(1500);
		yyLongCrypto score = new yyLongCrypto();
		score.Value = 9876543210L;
		yyBoolCrypto unlocked = new yyBoolCrypto(true);
		yyFloatCrypto speed = new yyFloatCrypto(-12.5f);
		Console.WriteLine("coins " + coins.Value + ", score " + score.Value + ", unlocked " + unlocked.Value + ", speed " + speed.Value);
	}
}
