using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pomocnicze funkcje dotyku: czy ekran jest dotykany, szczypanie dwoma palcami oraz palec trzymany na elemencie GUI.
/// </summary>
public static class TouchInputFunction
{
	private const int NoFingerID = -1;

	public static bool IsScreenTouchedByUser()
	{
		return Input.touchCount > 0 || Input.GetKey(KeyCode.Mouse0);
	}

	/// <summary>
	/// Zmiana odleglosci miedzy dwoma palcami w tej klatce: dodatnia gdy palce sie zblizaja, ujemna gdy oddalaja.
	/// Zero, gdy ekranu nie dotykaja dokladnie dwa palce.
	/// </summary>
	public static float GetTouchPinchInput()
	{
		if (Input.touchCount != 2)
		{
			return 0f;
		}

		Touch first = Input.GetTouch(0);
		Touch second = Input.GetTouch(1);

		float previousDistance = ((first.position - first.deltaPosition) - (second.position - second.deltaPosition)).magnitude;
		float currentDistance = (first.position - second.position).magnitude;

		return previousDistance - currentDistance;
	}

	/// <summary>
	/// Szuka palca na jednym z elementow: najpierw palca fingerID sledzonego wczesniej, potem dowolnego palca
	/// lezacego na elemencie. Zwraca true i pozycje palca; gdy zadnego nie ma, fingerID = -1.
	/// </summary>
	public static bool TouchElement(ref Vector2 touchPosition, ref int fingerID, Camera camera, List<RectTransform> elements)
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			if (touch.fingerId == fingerID)
			{
				touchPosition = touch.position;
				return true;
			}
		}

		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			if (IsPointOnElements(touch.position, camera, elements))
			{
				fingerID = touch.fingerId;
				touchPosition = touch.position;
				return true;
			}
		}

		fingerID = NoFingerID;
		return false;
	}

	private static bool IsPointOnElements(Vector2 screenPoint, Camera camera, List<RectTransform> elements)
	{
		foreach (RectTransform element in elements)
		{
			Vector2 localPoint;
			if (RectTransformUtility.ScreenPointToLocalPointInRectangle(element, screenPoint, camera, out localPoint) &&
			    element.rect.Contains(localPoint))
			{
				return true;
			}
		}

		return false;
	}
}
