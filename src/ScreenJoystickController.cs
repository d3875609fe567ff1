using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On-screen joystick: while it is pressed, the drag of the pointer from the press point, divided
/// by the drag radius, gives the axis values (each in -1..1, the vector at most 1 long); the knob
/// follows the drag. On release both axes and the knob return to zero. InputAction reads the axes.
/// </summary>
public class ScreenJoystickController : PropertiesCache, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
	// --------------------------------- FIELDS

	[SerializeField] private RectTransform joystickKnob;
	[SerializeField] private float dragRadius = 100.0f;

	// --------------------------------- PROPERTIES

	public float XAxisValue { get; private set; }

	public float YAxisValue { get; private set; }

	private RectTransform JoystickKnob
	{
		get { return joystickKnob; }
	}

	private float DragRadius
	{
		get { return dragRadius; }
	}

	private Vector2 PressPosition { get; set; }

	// --------------------------------- PUBLIC METHODS

	public void OnPointerDown(PointerEventData eventData)
	{
		PressPosition = eventData.position;
		SetAxes(Vector2.zero);
	}

	public void OnDrag(PointerEventData eventData)
	{
		SetAxes(Vector2.ClampMagnitude((eventData.position - PressPosition) / DragRadius, 1.0f));
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		SetAxes(Vector2.zero);
	}

	// --------------------------------- MONOBEHAVIOUR METHODS

	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	protected virtual void OnDisable()
	{
		SetAxes(Vector2.zero);
	}

	// --------------------------------- PRIVATE METHODS

	private void SetAxes(Vector2 axes)
	{
		XAxisValue = axes.x;
		YAxisValue = axes.y;

		if (JoystickKnob != null)
		{
			JoystickKnob.anchoredPosition = axes * DragRadius;
		}
	}
}
