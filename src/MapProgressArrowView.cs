using UnityEngine;

/// <summary>
/// Strzalka lotu na mapie: stoi w punkcie drogi z lotniska startu do celu wedlug postepu lotu i wskazuje cel.
/// </summary>
public class MapProgressArrowView : View
{
	// --------------------------------- PROPERTIES

	/// <summary>
	/// Postep lotu, od 0 (start) do 1 (cel).
	/// </summary>
	public float FlightProgress { get; set; }

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Strzalka bez punktow (MapProgressArrowController.SetArrowStartEndPoints wolane tylko w locie mapy swiata) zostaje, jak jest.
	/// </summary>
	public void SetArrowStartEndPoints(RectTransform arrow, Vector2 startPoint, Vector2 endPoint)
	{
		if (arrow == null)
		{
			return;
		}

		Vector2 direction = endPoint - startPoint;

		arrow.anchoredPosition = Vector2.Lerp(startPoint, endPoint, Mathf.Clamp01(FlightProgress));
		arrow.localEulerAngles = new Vector3(0.0f, 0.0f, Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg);
	}
}
