// Stand-in for the SilverLining sky/cloud plugin (SilverLining): not the plugin; no sky is drawn.
using UnityEngine;

/// <summary>The sky object of a flight scene. Scenes are not shipped, so Instance makes one when none exists;
/// its stratus layer lies where stratusPosition says (the world origin unless set).</summary>
public class SilverLining : MonoBehaviour
{
    private static SilverLining instance;

    public Vector3 stratusPosition;

    public static SilverLining Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<SilverLining>();
            }
            if (instance == null)
            {
                instance = new GameObject("SilverLining").AddComponent<SilverLining>();
            }
            return instance;
        }
    }
}
