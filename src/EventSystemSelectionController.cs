/*
 * Tracks UI pointer and selection state for the scene's EventSystem and exposes it through a
 * static Instance. Awake registers the singleton, finds the EventSystem on the same GameObject and
 * creates starting pointer data. Start subscribes to the pointer events of GameplayInputActions,
 * and OnDestroy removes those subscriptions. Each Update first refreshes the pointer data from
 * mouse and scroll input, then polls the EventSystem's selection and raises a GameplayActions
 * notification when it has changed. Pointer events replace the stored pointer data, and
 * pointer-down events also drive double-click detection.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class EventSystemSelectionController 
    : PropertiesCache
{
    public static EventSystemSelectionController Instance { get; private set; }

    // ACCESSORS
    public GameObject           CurrentSelection            { get; private set; }
    public Transform            CurrentSelectionParent      { get { return CurrentSelection != null ? CurrentSelection.transform.parent : null; } }
    public Transform            CurrentSelectionTransform   { get { return CurrentSelection != null ? CurrentSelection.transform : null; } }
    public GameObject           LastProcessedObject         { get; private set; }
    private EventSystem     CurrentEventSystem      { get; set; }
    private PointerEventData        ActualPointerData       { get; set; }
    private PointerEventData        EventPointerData        { get; set; }
    private float                   LastClickTime           { get; set; }
    private InputAction             MouseScrollWheelAction  { get; set; }

    // METHODS: MonoBehaviour
    protected override void         Start()                             
    {
        base.Start();
        AttachToEvents();
    }
    protected override void         Update()                            
    {
        base.Update();
        UpdatePointerData();
        CheckIfSelectionChanged();
    }
    protected override void         Awake()                             
    {
        base.Awake();
        Instance = this;
        CurrentEventSystem = GetComponent<EventSystem>();
        // Both objects exist before any pointer event arrives, so UpdatePointerData can write into
        // them from the first frame.
        ActualPointerData = new PointerEventData(CurrentEventSystem);
        EventPointerData = new PointerEventData(CurrentEventSystem);
        InitializeInput();
    }

    private void            OnDestroy()
    {
        DetachFromEvents();
    }

    private void            InitializeInput ()                                                      
    {
        MouseScrollWheelAction = new InputAction();
        MouseScrollWheelAction.InputType = InputAction.Type.AXIS;
        // Read each frame in UpdatePointerData as the vertical scroll delta.
        MouseScrollWheelAction.AxisName = "Mouse_ScrollWheel";
    }
    private void            AttachToEvents ()
    {
       GameplayInputActions.Instance.OnPointerClick += HandleOnPointerClickEvent;
       GameplayInputActions.Instance.OnPointerDown += HandleOnPointerDownEvent;
       GameplayInputActions.Instance.OnBeginDrag += HandleOnBeginDragEvent;
       GameplayInputActions.Instance.OnDrag += HandleOnDragEvent;
       GameplayInputActions.Instance.OnEndDrag += HandleOnEndDragEvent;
       GameplayInputActions.Instance.OnScroll += HandleOnScrollEvent;
    }
    private void            DetachFromEvents ()
    {
       GameplayInputActions.Instance.OnPointerClick -= HandleOnPointerClickEvent;
       GameplayInputActions.Instance.OnPointerDown -= HandleOnPointerDownEvent;
       GameplayInputActions.Instance.OnBeginDrag -= HandleOnBeginDragEvent;
       GameplayInputActions.Instance.OnDrag -= HandleOnDragEvent;
       GameplayInputActions.Instance.OnEndDrag -= HandleOnEndDragEvent;
       GameplayInputActions.Instance.OnScroll -= HandleOnScrollEvent;
    }

    // METHODS: Event handlers
    private void            HandleOnPointerClickEvent (PointerEventData pointerData)
    {
        // Both properties now reference the same received object, so later UpdatePointerData
        // writes are also seen through GetEventPointerData.
        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }
    private void            HandleOnPointerDownEvent (PointerEventData pointerData)
    {
        // Checked before the stored data is replaced; the timing uses LastClickTime, not the
        // pointer data.
        CheckDoubleClick (pointerData);

        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }
    private void            HandleOnBeginDragEvent (PointerEventData pointerData)
    {
        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }
    private void            HandleOnDragEvent (PointerEventData pointerData)
    {
        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }
    private void            HandleOnEndDragEvent (PointerEventData pointerData)
    {
        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }
    private void            HandleOnScrollEvent (PointerEventData pointerData)
    {
        ActualPointerData = pointerData;
        EventPointerData = pointerData;
    }

    // METHODS
    private void            CheckDoubleClick (PointerEventData pointerData)                                           
    {
        // Compares the unscaled time since the previous pointer-down with the configured delay.
        // With a delay of 0.3, presses at 10.0 and 10.2 differ by 0.2 and raise a double-click.
        // LastClickTime is updated on every press, so a third press at 10.4 raises another one.
        if (Time.unscaledTime - LastClickTime < InputSettings.Instance.DoubleClickDelay)
        {
            // On mobile, only a single-finger touch counts; on other platforms the touch count is
            // ignored.
            if (Input.touchCount == 1 || Application.isMobilePlatform == false)
            {
                GameplayInputActions.Instance.NotifyOnUIButtonDoubleClick (pointerData);
            }
        }
        LastClickTime = Time.unscaledTime;
    }
    private void            UpdatePointerData ()
    {
        if (Input.GetKeyDown (KeyCode.Mouse0))
        {
            ActualPointerData.clickTime = Time.unscaledTime;
            ActualPointerData.pressPosition = Input.mousePosition;
        }

        // Delta is the mouse movement since the previous frame's stored position, measured before
        // that position is overwritten.
        ActualPointerData.delta = (Vector2)Input.mousePosition - ActualPointerData.position;
        ActualPointerData.position = Input.mousePosition;

        // Zeroed on the press frame and during multi-touch, so the jump from the old position to a
        // new press point is not reported as movement.
        if (Input.GetKeyDown (KeyCode.Mouse0) || Input.touchCount > 1)
        {
            ActualPointerData.delta = Vector2.zero;
        }

        ActualPointerData.scrollDelta = new Vector2 (0.0f, MouseScrollWheelAction.GetValue());
    }
    public void             CheckIfSelectionChanged ()
    {
		CurrentSelection = CurrentEventSystem.currentSelectedGameObject;

		// Only a change raises the notification, including a change to null. Because
		// LastProcessedObject starts null, nothing is sent until something is first selected.
		if (CurrentSelection != LastProcessedObject)
		{
			GameplayActions.Instance.NotifyOnUISelectionChanged (CurrentSelection);
		}
		
		LastProcessedObject = CurrentSelection;
    }

    public PointerEventData GetPointerData ()                           
    {
        return ActualPointerData;
    }
    public PointerEventData GetEventPointerData ()
    {
        return EventPointerData;
    }

	public void Select (GameObject target)
	{
		CurrentEventSystem.SetSelectedGameObject (target);
	}

	public void Deselect ()
	{
		CurrentEventSystem.SetSelectedGameObject (null);
	}
}
