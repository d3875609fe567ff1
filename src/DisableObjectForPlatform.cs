/*
 * Deactivates its GameObject once, at Start, when the app is running on one of the platforms
 * listed in the Inspector. Subclasses change what "disable" means by overriding
 * TryToDisableObject. The check is not repeated later.
 */
using UnityEngine;
using System.Collections.Generic;

public class DisableObjectForPlatform : PropertiesCache
{
	#region Constant and static variables

	#region Private	

	[SerializeField]
	private List<RuntimePlatform> platforms;

	#endregion

	#endregion

	#region Properties	

	#region Protected

	protected List<RuntimePlatform> Platforms
	{
		//Getter
		get
		{
			return platforms;
		}
	}

	#endregion

	#endregion

	#region Methods

	protected override void Start ()
	{
		base.Start();

		// Runs after the base Start, so the platform check happens once the base setup is done.
		TryToDisableObject();
	}

	protected override void Update ()
	{
		base.Update();
	}

	protected override void Awake ()
	{
		base.Awake();
	}

	#region Disable method

	/// <summary>
	/// Disables the object on the listed platforms
	/// </summary>
	protected virtual void TryToDisableObject ()
	{
		if (Platforms.Contains(Application.platform))
	        gameObject.SetActive(false);
	}

	#endregion

	#endregion
}
