/*
 * Snaps a horizontal ScrollRect to one child of a grid container at a time. While the primary
 * mouse button is held the ScrollRect moves freely. On the release frame, the drag distance and
 * scroll shift decide whether to step to the next or previous child or jump to the child nearest
 * the scroll position. In every other frame the normalized position eases toward the selected
 * child. CenterOnChildWithIndex is the only place the index changes, and it raises the next,
 * previous and index-changed UnityEvents.
 */
using Extensions;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class MagnetScrollRectSelection : PropertiesCache
{
	#region Editor fields
	[Header(">> References")]
	[SerializeField] private Transform currentGridContainer;

	[Header(">> Events")]
	[SerializeField] private UnityEvent onSelectNext;
	[SerializeField] private UnityEvent onSelectPrevious;
	[SerializeField] private UnityEvent onIndexChanged;

	[Header(">> Settings")]
	[SerializeField] private float scrollSpeed = 10;
	[SerializeField][Range(0.0f, 1.0f)] private float scrollCancelDifference = 0.001f;
	/// <summary>
	/// Minimum that both the drag (as returned by ScreenPointToPercentage) and the normalized
	/// scroll shift must reach before a release counts as a switch.
	/// </summary>
	[SerializeField][Range(0.0f, 1.0f)] private float objectSwitchOffset = 0.01f;
	#endregion


	#region Public fields and properties
	public GameObject CurrentCenteredObject
	{
		get
		{
			// The index starts at 0 because the int property defaults to 0; -1 or an index past
			// the last child gives null.
			if (CurrentCenteredObjectIndex == -1 || CurrentCenteredObjectIndex >= GridElementsCount)
			{
				return null;
			}

			return CurrentGridContainer.GetChild(CurrentCenteredObjectIndex).gameObject;
		}
	}

	public int CurrentCenteredObjectIndex
	{
		get;
		private set;
	}

	public int GridElementsCount
	{
		get { return CurrentGridContainer != null ? CurrentGridContainer.childCount : 0; }
	}

	public Vector2 NormalizedScrollPosition
	{
		get { return CurrentScrollRect != null ? CurrentScrollRect.normalizedPosition : Vector2.zero; }
	}
	#endregion


	#region Protected fields and properties
	protected EventSystemSelectionController SelectionController
	{
		get;
		set;
	}

	protected float ScrollSpeed
	{
		get { return scrollSpeed; }
	}

	protected float ScrollCancelDifference
	{
		get { return scrollCancelDifference; }
	}

	protected float ObjectSwitchOffset
	{
		get { return objectSwitchOffset; }
	}

	protected Transform CurrentGridContainer
	{
		get { return currentGridContainer; }
	}

	protected UnityEvent OnSelectNext
	{
		get { return onSelectNext; }
	}

	protected UnityEvent OnSelectPrevious
	{
		get { return onSelectPrevious; }
	}

	protected UnityEvent OnIndexChanged
	{
		get { return onIndexChanged; }
	}

	protected ScrollRect CurrentScrollRect
	{
		get;
		set;
	}

	/// <summary>
	/// Horizontal position recorded in every frame without the button held, so on release it holds
	/// the position from just before the drag began.
	/// </summary>
	protected float CurrentScrollAnchorPosition
	{
		get;
		set;
	}
	#endregion


	#region Public methods
	public void SelectNext()
	{
		CenterOnChildWithIndex(CurrentCenteredObjectIndex + 1);
	}

	public void SelectPrevious()
	{
		CenterOnChildWithIndex(CurrentCenteredObjectIndex - 1);
	}

	/// <summary>
	/// Ignores indices outside 0..count-1 and children whose CanvasGroup alpha is exactly 0;
	/// re-selecting the current index fires only OnIndexChanged.
	/// </summary>
	public void CenterOnChildWithIndex(int index)
	{
		if (index < 0 || index >= GridElementsCount)
		{
			return;
		}
		 
		CanvasGroup childAlpha = CurrentGridContainer.GetChild(index).GetComponent<CanvasGroup>();
		if(childAlpha != null && childAlpha.alpha == 0)
			return;

		if (index > CurrentCenteredObjectIndex)
		{
			OnSelectNext.Invoke();
		}
		else if (index < CurrentCenteredObjectIndex)
		{
			OnSelectPrevious.Invoke();
		}

		CurrentCenteredObjectIndex = index;

		OnIndexChanged.Invoke();
	}
	#endregion 	

	#region Protected methods
	protected override void Start()
	{
		base.Start();

		// The ScrollRect must sit on the same GameObject; SelectionController supplies the pointer
		// data read on release.
		SelectionController = EventSystemSelectionController.Instance;
		CurrentScrollRect = GetComponent<ScrollRect>();
	}

	protected override void Update()
	{
		base.Update();

		// GetKeyUp is true only on the release frame, so centering is skipped for that one frame
		// and resumes on the next.
		if (Input.GetKeyUp(KeyCode.Mouse0))
		{
			CheckForSwitchActions();
		}
		else
		{
			ControlScrollCentering();
		}
	}

	protected override void Awake()
	{
		base.Awake();
	}
	#endregion


	#region Private methods
	private void CheckForSwitchActions()
	{
		// Positive when the content was scrolled toward higher normalized positions since the last
		// centering frame.
		float scrollAnchorDifference = (CurrentScrollRect.horizontalNormalizedPosition - CurrentScrollAnchorPosition);
		PointerEventData pointerData = SelectionController.GetPointerData();
		Vector2 pointerDifferenceNormalized = MathematicalCalculator.ScreenPointToPercentage(pointerData.position - pointerData.pressPosition);

		// No step if either the drag or the actual scroll shift is below ObjectSwitchOffset, so a
		// switch needs both to move far enough.
		bool canUsePointerDifferenceData = Mathf.Abs(pointerDifferenceNormalized.x) < ObjectSwitchOffset || Mathf.Abs(scrollAnchorDifference) < ObjectSwitchOffset;
		// Direction is opposite to the drag: a leftward drag (negative x) gives +1, the next
		// child.
		int selectionMove = canUsePointerDifferenceData ? 0 : (int) Mathf.Sign(-pointerDifferenceNormalized.x);
		
        int closestIndexToCurrentScrollPosition = GetClosestToScrollPositionTileIndex();
        int targetIndex = CurrentCenteredObjectIndex + selectionMove;
		
        // Lets a long swipe skip tiles: at index 2 a leftward drag targets 3, but if the scroll
        // already sits nearest tile 5 the target becomes 5. A nearest tile on the opposite side is
        // ignored.
        if (selectionMove != 0 && closestIndexToCurrentScrollPosition != CurrentCenteredObjectIndex &&
			Mathf.Sign(targetIndex - CurrentCenteredObjectIndex) == Mathf.Sign(closestIndexToCurrentScrollPosition - CurrentCenteredObjectIndex))
		{
			targetIndex = closestIndexToCurrentScrollPosition;
		}

		// Re-selecting the current index is skipped, so a release without a switch fires no
		// events.
		if (targetIndex.IsInRange(0, GridElementsCount) && targetIndex != CurrentCenteredObjectIndex)
		{
			CenterOnChildWithIndex(targetIndex);
		}
	}

    private int GetClosestToScrollPositionTileIndex()
    {
        // Tile i is matched at i/count plus a quarter step: with 4 tiles the points are 0.0625,
        // 0.3125, 0.5625 and 0.8125, so position 0.5 picks tile 2. With no children the loop never
        // runs and 0 is returned.
        float scrollStep = 1f / GridElementsCount;
        float currentSmallestDifference = 1;
        int closestTileIndex = 0;

        for (int i = 0; i < GridElementsCount; i++)
        {
            float currentScrollDifference = Mathf.Abs(scrollStep * i + scrollStep / 4f - CurrentScrollRect.horizontalNormalizedPosition);

            // The strict comparison keeps the lower index on a tie.
            if (currentScrollDifference < currentSmallestDifference)
            {
                closestTileIndex = i;
                currentSmallestDifference = currentScrollDifference;
            }
        }

        return closestTileIndex;
    }

	private void ControlScrollCentering()
	{
		// No easing while the button is held, so the drag moves freely; a negative index leaves
		// the scroll untouched.
		if (Input.GetKey(KeyCode.Mouse0) || CurrentCenteredObjectIndex < 0)
		{
			return;
		}

		// Spreads children evenly over 0..1: with 5 children, index 2 gives 0.5, and a single
		// child gives 0.
		float targetPosition = GridElementsCount > 1 ? CurrentCenteredObjectIndex / (float) (GridElementsCount - 1) : 0f;
		// Recorded before stepping, so the anchor is this frame's starting position.
		CurrentScrollAnchorPosition = CurrentScrollRect.horizontalNormalizedPosition;
		ScrollToTargetPosition(targetPosition);
	}

	private void ScrollToTargetPosition(float targetPosition)
	{
		float scrollValueDifference = (targetPosition - CurrentScrollRect.horizontalNormalizedPosition);
		// Step is the remaining gap times ScrollSpeed times frame time, so motion slows near the
		// target. With speed 10 at 0.016 s per frame, 16% of the gap is covered each frame, and
		// MoveTowards prevents overshoot when that product exceeds 1.
		CurrentScrollRect.horizontalNormalizedPosition = Mathf.MoveTowards(CurrentScrollRect.horizontalNormalizedPosition, targetPosition, Mathf.Abs(scrollValueDifference) * Time.unscaledDeltaTime * ScrollSpeed);
	}
	#endregion
}
