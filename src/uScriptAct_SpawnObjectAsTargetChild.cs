/*
 * Graph action that clones an object under the target's transform and hands the clone back through
 * an output socket.
 */
using UnityEngine;

[NodePath("Actions/GameObjects")]
[FriendlyName("Spawn Object As Target Child")]
public class uScriptAct_SpawnObjectAsTargetChild : uScriptLogic
{
    #region Constructors

    public uScriptAct_SpawnObjectAsTargetChild() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Object To Spawn")]
        GameObject objectToSpawn,

        [FriendlyName("Target")]
        GameObject target,

        [FriendlyName("Spawned Object")]
        out GameObject spawnedObject
    )
    {
        // This overload places the clone relative to the target, using the original's local
        // position and rotation rather than its world ones.
        spawnedObject = Object.Instantiate(objectToSpawn, target.transform);
    }

    #endregion
}
