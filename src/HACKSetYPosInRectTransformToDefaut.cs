/*
 * Resets the anchored position to zero in Awake and Start, and on every editor update outside play
 * mode, so Scene view edits are undone.
 */
using UnityEngine;

[ExecuteInEditMode]
public class HACKSetYPosInRectTransformToDefaut : PropertiesCache 
{	
	protected override void Start()
	{
		base.Start();
		
		CachedRectTransform.anchoredPosition = Vector2.zero;
	}
	
	protected override void Update()
	{
		base.Update();
		
		if (Application.isEditor &&
			!Application.isPlaying)
		{
			CachedRectTransform.anchoredPosition = Vector2.zero;
		}	
	}
	
	protected override void Awake()
	{
		base.Awake();
		
		CachedRectTransform.anchoredPosition = Vector2.zero;
	}
}
