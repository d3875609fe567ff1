// Stand-in for the uScript runtime (stock node Send Signal): not uScript.
using UnityEngine;

/// <summary>Sends a named signal to the uScript_ReceiveSignal components of a GameObject.</summary>
[NodePath("Actions/Events")]
[FriendlyName("Send Signal", "Sends a signal to a GameObject.")]
public class uScriptAct_SendSignal : uScriptLogic
{
    public bool Out { get { return true; } }

    public void SendSignal([FriendlyName("Target")] GameObject objectToSignal, [FriendlyName("Signal")] string signalName)
    {
        foreach (uScript_ReceiveSignal receiver in objectToSignal.GetComponents<uScript_ReceiveSignal>())
        {
            receiver.Signal(signalName);
        }
    }
}
