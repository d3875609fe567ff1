using System;
using System.Text;
using UnityEngine;

/// <summary>
/// Przeliczenia jednostek (m/s na wezly, metry na stopy) oraz formatowanie czasu i napisow.
/// </summary>
public static class Conversions
{
	// --------------------------------- CONSTANTS

	public const float MetersPerSecondToKnots = 1.943844f;
	public const float MetersToFeets = 3.28084f;

	// --------------------------------- UNITS

	public static float ConvertMetersPerSecondToKnots(float metersPerSecond)
	{
		return metersPerSecond * MetersPerSecondToKnots;
	}

	public static float ConvertMetersToFeets(float meters)
	{
		return meters * MetersToFeets;
	}

	public static float ConvertFeetsToMeters(float feets)
	{
		return feets / MetersToFeets;
	}

	// --------------------------------- TIME

	/// <summary>
	/// Czas w sekundach jako minuty i sekundy, np. "03:07" dla separatora ":".
	/// </summary>
	public static string GetFormattedTimeWithoutMiliseconds(float timeInSeconds, string separator)
	{
		TimeSpan time = TimeSpan.FromSeconds(timeInSeconds);

		return string.Format("{0:00}{1}{2:00}", (int)time.TotalMinutes, separator, time.Seconds);
	}

	/// <summary>
	/// Czas w minutach jako godziny, minuty i sekundy, np. "1:05:30" dla separatorow ":" i ":".
	/// </summary>
	public static string GetFullFormattedTime(float timeInMinutes, string firstSeparator, string secondSeparator)
	{
		TimeSpan time = TimeSpan.FromMinutes(timeInMinutes);

		return string.Format("{0}{1}{2:00}{3}{4:00}", (int)time.TotalHours, firstSeparator, time.Minutes, secondSeparator, time.Seconds);
	}

	// --------------------------------- STRING

	public static string ReverseString(string text)
	{
		char[] characters = text.ToCharArray();
		Array.Reverse(characters);

		return new string(characters);
	}
}
