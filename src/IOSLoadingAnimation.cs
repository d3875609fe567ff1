/*
 * Rotates this transform's local z angle in fixed steps, one step every 1/FrameRate seconds, so it
 * looks like a ticking spinner; Update calls HandleAnimation each frame, which returns early until
 * NextSwitchTime is reached.
 */
using UnityEngine;

public class IOSLoadingAnimation : PropertiesCache
{
	#region PROPERTIES
    [SerializeField]
    private int frameCount = 0;
    private int FrameCount
    {
        get
        {
            return frameCount;
        }
    }

    [SerializeField]
    private float frameRate = 5f;
    private float FrameRate
    {
        get
        {
            return frameRate;
        }
    }
	#endregion

	#region SETTERS / GETTERS
	private float NextSwitchTime { get; set; }
	private int CurrentFrame { get; set; }
	#endregion

	#region UNITY_CALLS
	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
        HandleAnimation();
	}

	protected override void Awake()
	{
		base.Awake();
	}
	#endregion

	#region METHODS

    private void HandleAnimation()
    {
        if(Time.time < NextSwitchTime)
        {
            return;
        }

        // Wraps the frame index, so with FrameCount 8 frame 7 becomes 0.
        CurrentFrame = (CurrentFrame + 1) % FrameCount;
        // Schedules the next step 1/FrameRate seconds ahead, which is 0.2 s at the default rate of
        // 5.
        NextSwitchTime = Time.time + 1 / FrameRate;

        Vector3 newEuler = transform.localEulerAngles;
        // Turns clockwise one step per frame: with 8 frames, frame 2 gives 360 - 45*2 = 270
        // degrees.
        newEuler.z = 360 - (360f / FrameCount)*CurrentFrame;

        transform.localEulerAngles = newEuler;
    }

	#endregion
}
