using UnityEngine;

/// <summary>
/// Zaokraglanie do wielokrotnosci kroku oraz przeliczenie punktu ekranu na czesc rozmiaru ekranu.
/// </summary>
public static class MathematicalCalculator
{
	/// <summary>
	/// Wartosc obcieta w dol do wielokrotnosci kroku (np. 1234.5 dla kroku 100 daje 1200).
	/// </summary>
	public static float RoundValueToDigit(float value, int step)
	{
		if (step == 0)
		{
			return value;
		}

		return Mathf.Floor(value / step) * step;
	}

	/// <summary>
	/// Wartosc zaokraglona do najblizszej wielokrotnosci kroku (np. 1250 dla kroku 100 daje 1200, 1260 daje 1300).
	/// </summary>
	public static int RoundValueToNearestDigit(int value, int step)
	{
		if (step == 0)
		{
			return value;
		}

		return Mathf.RoundToInt((float)value / step) * step;
	}

	/// <summary>
	/// Punkt (lub przesuniecie) w pikselach jako czesc szerokosci i wysokosci ekranu.
	/// </summary>
	public static Vector2 ScreenPointToPercentage(Vector2 screenPoint)
	{
		return new Vector2(screenPoint.x / Screen.width, screenPoint.y / Screen.height);
	}
}
