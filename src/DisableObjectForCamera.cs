/*
 * Shows or hides an object depending on which aircraft camera is active. On its first Start it
 * puts the object inside a new empty parent. It copies itself onto that parent and removes itself,
 * so the camera events then switch the parent, and the original object disappears and reappears
 * with it.
 */
using UnityEngine;
using System.Collections.Generic;

public class DisableObjectForCamera : PropertiesCache
{
	#region Constant and static variables

	#region Private	

	[SerializeField]
	private List<AircraftCamera.CameraTypes> objectDisableCameras = new List<AircraftCamera.CameraTypes>();

	/// <summary>
	/// Added after the original name, with an underscore between them, to name the wrapper object,
	/// for example "Cockpit_copyable".
	/// </summary>
	[SerializeField]
	private string objectNamePrefix = "copyable";

	#endregion

	#endregion

	#region Properties

	public bool IsInitialized
	{
		get;
		set; 
	}

	#endregion

	#region Methods

	#region Event hanlders

	/// <summary>
	/// First method wich is invoked when this game object is getting destroyed
	/// </summary>
	protected virtual void OnDestroy()
	{
		GameplayActions.Instance.OnCameraChanged -= OnCameraChangedHandler;
	}

	/// <summary>
	/// Deactivates this object when the new camera is in the list and activates it for any other
	/// camera.
	/// </summary>
	protected virtual void OnCameraChangedHandler(AircraftCamera.CameraTypes camera)
	{
		if (objectDisableCameras.Contains(camera))
		{
			gameObject.SetActive(false);
			return;
		}

		gameObject.SetActive(true);
	}

	#endregion

	protected override void Start ()
	{
		base.Start();

		// The copy placed on the wrapper is flagged as initialized, so its own Start returns here
		// instead of wrapping again.
		if (IsInitialized) return;

		Transform duplicatedObject = 
			new GameObject(string.Format("{0}_{1}", transform.name, objectNamePrefix)).transform;

		IsInitialized = true;

		duplicatedObject.parent = transform.parent;
		duplicatedObject.position = transform.position;

		// Passing true keeps the object's world position, rotation and scale while it is moved
		// under the wrapper.
		transform.SetParent(duplicatedObject, true);

		DisableObjectForCamera script =
			(DisableObjectForCamera) CopyComponentInRuntime.CopyComponent(this, duplicatedObject.gameObject);

		script.IsInitialized = true;

		// Removing this instance runs OnDestroy, which unsubscribes its handler, so only the copy
		// reacts to camera changes.
		Destroy(this);
	}

	protected override void Update ()
	{
		base.Update();
	}

	protected override void Awake ()
	{
		base.Awake();

		// Subscribes in Awake, so the handler is registered before Start creates the wrapper.
		GameplayActions.Instance.OnCameraChanged += OnCameraChangedHandler;
	}

	#endregion
}
