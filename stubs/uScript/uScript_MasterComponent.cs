// Stand-in for the uScript runtime (uScript_MasterComponent): not uScript.
using UnityEngine;

/// <summary>
/// The master component of a uScript scene: the object that graphs hang their Update relay and
/// signal receivers on. A uScript scene carries one ("_uScript"); there are no scene files here, so
/// the first caller that finds none gets one made.
/// </summary>
public class uScript_MasterComponent : MonoBehaviour
{
    private static uScript_MasterComponent latestMasterComponent;

    public static uScript_MasterComponent LatestMasterComponent
    {
        get
        {
            if (latestMasterComponent == null)
            {
                latestMasterComponent = new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
            }
            return latestMasterComponent;
        }
    }

    public static GameObject LatestMaster
    {
        get { return LatestMasterComponent.gameObject; }
    }

    /// <summary>The node guid the graph stopped at, when a breakpoint is hit.</summary>
    public string CurrentBreakpoint { get; set; } = string.Empty;

    private void Awake()
    {
        latestMasterComponent = this;
    }

    /// <summary>Breakpoints are set in the uScript editor, which is not here: none is ever set.</summary>
    public static bool FindBreakpoint(string guid)
    {
        return false;
    }

    /// <summary>Feeds the uScript editor's live value view, which is not here.</summary>
    public void UpdateNodeValue(string key, object value)
    {
    }
}
