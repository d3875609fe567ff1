// Stand-in for the uScript runtime (uScript_Update): not uScript.
using System;
using UnityEngine;

/// <summary>Relays the engine's Update, LateUpdate and FixedUpdate of its GameObject to the graphs.</summary>
public class uScript_Update : MonoBehaviour
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    public event uScriptEventHandler OnUpdate;
    public event uScriptEventHandler OnLateUpdate;
    public event uScriptEventHandler OnFixedUpdate;

    private void Update()
    {
        if (OnUpdate != null)
        {
            OnUpdate(this, EventArgs.Empty);
        }
    }

    private void LateUpdate()
    {
        if (OnLateUpdate != null)
        {
            OnLateUpdate(this, EventArgs.Empty);
        }
    }

    private void FixedUpdate()
    {
        if (OnFixedUpdate != null)
        {
            OnFixedUpdate(this, EventArgs.Empty);
        }
    }
}
