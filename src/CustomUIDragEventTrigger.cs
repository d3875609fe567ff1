/*
 * Passes presses and releases on this object from the EventSystem to two UnityEvents set in the
 * inspector. The pointer data is dropped, so listeners cannot tell which pointer or button caused
 * the event. Under the EventSystem, the release goes to the object that received the press.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class CustomUIDragEventTrigger : PropertiesCache, IPointerDownHandler, IPointerUpHandler
{
	[SerializeField] UnityEvent onPointerDownEvent;
	[SerializeField] UnityEvent onPointerUpEvent;



	UnityEvent OnPointerDownEvent	{get{ return onPointerDownEvent; }}
	UnityEvent OnPointerUpEvent		{get{ return onPointerUpEvent; }}



	public void OnPointerDown(PointerEventData eventData)
	{
		OnPointerDownEvent.Invoke();
	}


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
