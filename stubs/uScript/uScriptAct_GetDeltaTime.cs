// Stand-in for the uScript runtime (stock node Get Delta Time): not uScript.
using UnityEngine;

/// <summary>Reads the frame's delta time, smoothed delta time and fixed delta time.</summary>
[NodePath("Actions/Time")]
[FriendlyName("Get Delta Time", "Gets the time the last frame took.")]
public class uScriptAct_GetDeltaTime : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(out float DeltaTime, out float SmoothDeltaTime, out float FixedDeltaTime)
    {
        DeltaTime = Time.deltaTime;
        SmoothDeltaTime = Time.smoothDeltaTime;
        FixedDeltaTime = Time.fixedDeltaTime;
    }
}
