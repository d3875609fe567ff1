// Stand-in for the uScript runtime (stock node Toggle): not uScript.
using System;
using UnityEngine;

/// <summary>
/// Turns its target GameObjects on, off, or flips them; unless IgnoreChildren is set, their
/// children are set the same way.
/// </summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Toggle", "Turns GameObjects on or off.")]
public class uScriptAct_Toggle : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("On Out")]
    public event EventHandler OnOut;
    [FriendlyName("Off Out")]
    public event EventHandler OffOut;
    [FriendlyName("Toggle Out")]
    public event EventHandler ToggleOut;

    [FriendlyName("Turn On")]
    public void TurnOn(GameObject[] Target, bool IgnoreChildren)
    {
        foreach (GameObject target in Target)
        {
            if (target != null)
            {
                SetActive(target, true, IgnoreChildren);
            }
        }
        if (OnOut != null)
        {
            OnOut(this, EventArgs.Empty);
        }
    }

    [FriendlyName("Turn Off")]
    public void TurnOff(GameObject[] Target, bool IgnoreChildren)
    {
        foreach (GameObject target in Target)
        {
            if (target != null)
            {
                SetActive(target, false, IgnoreChildren);
            }
        }
        if (OffOut != null)
        {
            OffOut(this, EventArgs.Empty);
        }
    }

    [FriendlyName("Toggle")]
    public void Toggle(GameObject[] Target, bool IgnoreChildren)
    {
        foreach (GameObject target in Target)
        {
            if (target != null)
            {
                SetActive(target, !target.activeSelf, IgnoreChildren);
            }
        }
        if (ToggleOut != null)
        {
            ToggleOut(this, EventArgs.Empty);
        }
    }

    private static void SetActive(GameObject target, bool active, bool ignoreChildren)
    {
        if (!ignoreChildren)
        {
            Transform transform = target.transform;
            for (int i = 0; i < transform.childCount; i++)
            {
                SetActive(transform.GetChild(i).gameObject, active, false);
            }
        }
        target.SetActive(active);
    }
}
