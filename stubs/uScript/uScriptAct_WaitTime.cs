// Stand-in for the uScript runtime (stock node Wait Time): not uScript.
using System;
using UnityEngine;

/// <summary>
/// In starts (or restarts) a countdown of the given delay; the graph's Update counts it down by the
/// frame's delta time (scaled or unscaled) and AfterDelay fires once when it has run out.
/// </summary>
[NodePath("Actions/Events")]
[FriendlyName("Wait Time", "Fires After Delay once the given time has passed.")]
public class uScriptAct_WaitTime : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("After Delay")]
    public event uScriptEventHandler AfterDelay;

    private bool m_Waiting;
    private float m_TimeLeft;
    private bool m_UseUnscaledDeltaTime;

    public void In([FriendlyName("Delay")] float delay, [FriendlyName("Use Unscaled Delta Time")] bool useUnscaledDeltaTime)
    {
        m_TimeLeft = delay;
        m_UseUnscaledDeltaTime = useUnscaledDeltaTime;
        m_Waiting = true;
    }

    public void Update()
    {
        if (!m_Waiting)
        {
            return;
        }
        m_TimeLeft -= m_UseUnscaledDeltaTime ? Time.unscaledDeltaTime : Time.deltaTime;
        if (m_TimeLeft <= 0f)
        {
            m_Waiting = false;
            if (AfterDelay != null)
            {
                AfterDelay(this, EventArgs.Empty);
            }
        }
    }
}
