using UnityEngine;

/// <summary>
/// Obliczenia autopilota: odliczanie czasu do stabilizacji, roznica kursu, ograniczenie sily przechylenia
/// oraz linie pomocnicze w edytorze.
/// </summary>
public static class AirplaneSystemCalculator
{
	private const float DebugLineLength = 100f;

	/// <summary>
	/// Gdy roznica miesci sie w tolerancji, czas pozostaly do stabilizacji maleje o czas klatki; w przeciwnym razie
	/// wraca do pelnego czasu stabilizacji. Wartosc ujemna oznacza, ze stan jest ustabilizowany.
	/// </summary>
	public static float UpdateLeftTimeRelativeToTheDifference(float difference, float differenceToStabilize, float timeLeft, float timeToStabilize)
	{
		if (Mathf.Abs(difference) <= differenceToStabilize)
		{
			return timeLeft - Time.deltaTime;
		}

		return timeToStabilize;
	}

	/// <summary>
	/// Najkrotsza roznica miedzy kursami w stopniach (-180..180), dodatnia gdy cel jest w prawo.
	/// </summary>
	public static float GetHeadingDifference(float targetHeading, float currentHeading)
	{
		return Mathf.DeltaAngle(currentHeading, targetHeading);
	}

	/// <summary>
	/// Gdy przechylenie przekracza maksymalny kat w strone, w ktora pcha sila, zwraca pelna sile w przeciwna strone,
	/// wyprowadzajaca samolot z nadmiernego przechylenia; w przeciwnym razie zwraca sile bez zmian.
	/// Sila dodatnia zmniejsza kat przechylenia (przechylenie ujemne to skret w prawo).
	/// </summary>
	public static float ChangeForceIfOutOfMaxValue(float currentRoll, float maxRollAngle, float maxForce, float force)
	{
		if (Mathf.Abs(currentRoll) > maxRollAngle && Mathf.Sign(currentRoll) == -Mathf.Sign(force))
		{
			return Mathf.Sign(currentRoll) * maxForce;
		}

		return force;
	}

	public static void DrawDebugAltitudeDirections(Transform airplane, float altitude, float targetAltitude)
	{
		Vector3 toTarget = Vector3.up * (targetAltitude - altitude);

		Debug.DrawRay(airplane.position, airplane.forward * DebugLineLength, Color.blue);
		Debug.DrawRay(airplane.position, toTarget, Color.green);
	}

	public static void DrawDebugHeadingDirections(Transform airplane, float heading, float targetHeading)
	{
		Debug.DrawRay(airplane.position, Quaternion.Euler(0f, heading, 0f) * Vector3.forward * DebugLineLength, Color.blue);
		Debug.DrawRay(airplane.position, Quaternion.Euler(0f, targetHeading, 0f) * Vector3.forward * DebugLineLength, Color.green);
	}
}
