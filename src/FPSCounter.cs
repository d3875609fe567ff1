/*
 * Counts frames each Update and, once more than a second of frame time has built up, publishes
 * that window's count as FPS and the mean per window as AvgFPS.
 */
using UnityEngine;

public class FPSCounter : PropertiesCache
{

    protected int FPS { get; set; }
    protected float AvgFPS { get; set; }

    private int FramesInSecond { get; set; }
    private int FramesCount { get; set; }
    private int ChecksCount { get; set; }
    private float ActualTime { get; set; }

    protected override void Update()
    {
        base.Update();

        FramesInSecond++;
        FramesCount++;
        ActualTime += Time.deltaTime;

        if (ActualTime > 1.0f)
        {
            FPS = FramesInSecond;
            ChecksCount++;
            // FramesCount is never reset, so 60 frames and then 58 frames over two windows gives
            // 118 / 2 = 59.
            AvgFPS = (float)FramesCount / ChecksCount;
            FramesInSecond = 0;
            ActualTime = 0f;
        }
    }

}
