using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Centrum zdarzen wejscia: osie i przyciski sterowania samolotem (DeviceController.CallActions), przycisk wstecz
/// (Escape / przycisk wstecz Androida albo akcja CANCEL) oraz zdarzenia wskaznika z pelnoekranowego elementu GUI,
/// na ktorym lezy ten komponent. Subskrybenci dolaczaja sie przez +=, a zdarzenie bez subskrybentow jest pomijane.
/// </summary>
public class GameplayInputActions : PropertiesCache,
	IPointerClickHandler, IPointerDownHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
{
	// --------------------------------- NESTED

	public enum Actions
	{
		PITCH,
		ROLL,
		YAW,
		THROTTLE,
		IGNITION,
		BRAKE,
		LANDING_GEAR,
		FLAPS,
		CHANGE_VIEW,
		CAMERA_ZOOM,
		HAWAII_MAP,
		SUBMIT,
		CANCEL,
		WATER_DROP
	}

	// --------------------------------- EVENTS

	public Action<float> OnPitch;
	public Action<float> OnRoll;
	public Action<float> OnYaw;
	public Action<float> OnThrottle;
	public Action<float> OnBrake;
	public Action<float> OnFlaps;
	public Action<float> OnChangeView;

	public Action OnIgnition;
	public Action OnLandingGear;
	public Action OnWaterDrop;
	public Action OnHawaiiMap;
	public Action OnBackButton;
	public Action OnAccelerometerStateChanged;

	public Action<PointerEventData> OnPointerClick;
	public Action<PointerEventData> OnPointerDown;
	public Action<PointerEventData> OnBeginDrag;
	public Action<PointerEventData> OnDrag;
	public Action<PointerEventData> OnEndDrag;
	public Action<PointerEventData> OnScroll;
	public Action<PointerEventData> OnUIButtonDoubleClick;

	// --------------------------------- PROPERTIES

	public static GameplayInputActions Instance { get; private set; }

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Przekazuje wartosc akcji do jej zdarzenia. Akcje-impulsy (zaplon, podwozie, zrzut wody, mapa) wywoluja zdarzenie
	/// bez wartosci; CANCEL dziala jak przycisk wstecz, gdy jest wcisniety.
	/// </summary>
	public void CallActions(Actions action, float value)
	{
		switch (action)
		{
			case Actions.PITCH:
				Notify(OnPitch, value);
				break;
			case Actions.ROLL:
				Notify(OnRoll, value);
				break;
			case Actions.YAW:
				Notify(OnYaw, value);
				break;
			case Actions.THROTTLE:
				Notify(OnThrottle, value);
				break;
			case Actions.BRAKE:
				Notify(OnBrake, value);
				break;
			case Actions.FLAPS:
				Notify(OnFlaps, value);
				break;
			case Actions.CHANGE_VIEW:
				Notify(OnChangeView, value);
				break;
			case Actions.IGNITION:
				Notify(OnIgnition);
				break;
			case Actions.LANDING_GEAR:
				Notify(OnLandingGear);
				break;
			case Actions.WATER_DROP:
				Notify(OnWaterDrop);
				break;
			case Actions.HAWAII_MAP:
				NotifyOnHawaiiMap();
				break;
			case Actions.CANCEL:
				if (value != 0.0f)
				{
					NotifyOnBackButton();
				}
				break;
			default:
				break;
		}
	}

	public void NotifyOnHawaiiMap()
	{
		Notify(OnHawaiiMap);
	}

	public void NotifyOnBackButton()
	{
		Notify(OnBackButton);
	}

	public void NotifyOnAccelerometerStateChanged()
	{
		Notify(OnAccelerometerStateChanged);
	}

	public void NotifyOnUIButtonDoubleClick(PointerEventData pointerData)
	{
		Notify(OnUIButtonDoubleClick, pointerData);
	}

	// --------------------------------- POINTER HANDLERS

	void IPointerClickHandler.OnPointerClick(PointerEventData eventData) { Notify(OnPointerClick, eventData); }
	void IPointerDownHandler.OnPointerDown(PointerEventData eventData) { Notify(OnPointerDown, eventData); }
	void IBeginDragHandler.OnBeginDrag(PointerEventData eventData) { Notify(OnBeginDrag, eventData); }
	void IDragHandler.OnDrag(PointerEventData eventData) { Notify(OnDrag, eventData); }
	void IEndDragHandler.OnEndDrag(PointerEventData eventData) { Notify(OnEndDrag, eventData); }
	void IScrollHandler.OnScroll(PointerEventData eventData) { Notify(OnScroll, eventData); }

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}

	protected override void Update()
	{
		base.Update();

		// Przycisk wstecz Androida jest w Unity klawiszem Escape.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			NotifyOnBackButton();
		}
	}

	// --------------------------------- PRIVATE METHODS

	private static void Notify(Action handlers)
	{
		if (handlers != null)
		{
			handlers();
		}
	}

	private static void Notify<T>(Action<T> handlers, T value)
	{
		if (handlers != null)
		{
			handlers(value);
		}
	}
}
