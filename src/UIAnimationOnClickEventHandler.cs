using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Base of UI elements that play an animation when clicked: a click on this object (through the
/// EventSystem) calls HandleOnClickEvent, which the subclasses override.
/// </summary>
public abstract class UIAnimationOnClickEventHandler : PropertiesCache, IPointerClickHandler
{
	// --------------------------------- PUBLIC METHODS

	public void OnPointerClick(PointerEventData eventData)
	{
		HandleOnClickEvent();
	}

	public virtual void HandleOnClickEvent()
	{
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
}
