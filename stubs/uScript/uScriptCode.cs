// Stand-in for the uScript runtime (uScriptCode): not uScript.
using UnityEngine;

namespace uScriptCode
{
    /// <summary>
    /// Base of the generated &lt;Graph&gt;_Component MonoBehaviours that host a graph on a GameObject.
    /// </summary>
    public class uScriptCode : MonoBehaviour
    {
    }
}
