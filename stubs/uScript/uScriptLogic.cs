// Stand-in for the uScript runtime (uScriptLogic): not uScript.
using UnityEngine;

/// <summary>
/// Base of every uScript node and graph. Generated code creates them with new and tells each one,
/// through SetParent, which GameObject hosts the graph; graphs override it to hand that object on
/// to their own nodes.
/// </summary>
public class uScriptLogic
{
    public virtual void SetParent(GameObject g)
    {
    }
}
