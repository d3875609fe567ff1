// Stand-in for the MOGA game-controller plugin (Moga_Input): not the plugin; no controller is connected.
using UnityEngine;

/// <summary>No MOGA controller exists here: no key is held and every axis reads zero.</summary>
public static class Moga_Input
{
    public static bool GetKey(KeyCode keyCode)
    {
        return false;
    }

    public static float GetAxis(string axisName)
    {
        return 0f;
    }
}
