/*
 * Fades the elements of a magnet scroll list so the centered one stands out. Awake registers
 * UpdateElementsFade on OnIndexChanged, and OnDestroy removes it.
 */
using UnityEngine;
using UnityEngine.UI;


public class FadingMagnetScrollRectSelection : MagnetScrollRectSelection {

	[Header (">> Extended settings")]
	[SerializeField]
	private float alphaWhenSelected = 1.0f;

	[SerializeField]
	private float alphaWhenNotSelected = 0.3f;
	private float AlphaWhenSelected 				{ get { return alphaWhenSelected; } }
	private float AlphaWhenNotSelected 				{ get { return alphaWhenNotSelected; } }

	public void UpdateElementsFade ()
	{
		// Each of the first GridElementsCount children of the grid container has its CanvasGroup
		// alpha set. With the defaults, the centered index gets 1.0 and every other one gets 0.3.
		for (int i = 0; i < GridElementsCount; i++)
		{
			//adjust displayed skins fade
			CanvasGroup currentGroup = CurrentGridContainer.GetChild(i).GetComponent<CanvasGroup>();
			
			if (i == CurrentCenteredObjectIndex)
			{
				currentGroup.alpha = AlphaWhenSelected;
			}
			else
			{
				currentGroup.alpha = AlphaWhenNotSelected;
			}
		}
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
		OnIndexChanged.AddListener(UpdateElementsFade);
    }


	protected void OnDestroy()
	{
		OnIndexChanged.RemoveListener(UpdateElementsFade);
	}
}
