// Stand-in for the uScript runtime (uScript_ReceiveSignal): not uScript.
using System;
using UnityEngine;

/// <summary>
/// Receives the signals that uScriptAct_SendSignal sends to its GameObject and raises
/// OnReceiveSignal with the signal's name.
/// </summary>
public class uScript_ReceiveSignal : MonoBehaviour
{
    public class ReceiveSignalEventArgs : EventArgs
    {
        public string Signal { get; private set; }

        public ReceiveSignalEventArgs(string signal)
        {
            Signal = signal;
        }
    }

    public delegate void uScriptEventHandler(object sender, ReceiveSignalEventArgs args);

    public event uScriptEventHandler OnReceiveSignal;

    public void Signal(string signalName)
    {
        if (OnReceiveSignal != null)
        {
            OnReceiveSignal(this, new ReceiveSignalEventArgs(signalName));
        }
    }
}
