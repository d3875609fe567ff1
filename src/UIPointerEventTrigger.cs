/*
 * Passes pointer enter, exit, press and release on this object from the EventSystem to four
 * UnityEvents set in the inspector. Each handler fires only its own event and ignores the
 * PointerEventData, so listeners get no position, button or pointer id. The events fire only when
 * a raycaster on the scene or canvas hits this object.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UIPointerEventTrigger : PropertiesCache, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{
	[SerializeField] UnityEvent onPointerEnterEvent;
	[SerializeField] UnityEvent onPointerExitEvent;
	[SerializeField] UnityEvent onPointerDownEvent;
	[SerializeField] UnityEvent onPointerUpEvent;



	UnityEvent OnPointerEnterEvent	{get{ return onPointerEnterEvent; }}
	UnityEvent OnPointerExitEvent	{get{ return onPointerExitEvent; }}
	UnityEvent OnPointerDownEvent	{get{ return onPointerDownEvent; }}
	UnityEvent OnPointerUpEvent		{get{ return onPointerUpEvent; }}



	/// <summary>
	/// Enter and exit come in pairs as the pointer crosses the object's bounds. They do not depend
	/// on pressing.
	/// </summary>
	public void OnPointerEnter(PointerEventData eventData)
	{
		OnPointerEnterEvent.Invoke();
	}


	public void OnPointerExit(PointerEventData eventData)
	{
		OnPointerExitEvent.Invoke();
	}


	public void OnPointerDown(PointerEventData eventData)
	{
		OnPointerDownEvent.Invoke();
	}


	/// <summary>
	/// The EventSystem sends the release to the object that received the press, even if the pointer
	/// has moved off it.
	/// </summary>
	public void OnPointerUp(PointerEventData eventData)
	{
		OnPointerUpEvent.Invoke();
	}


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
}
