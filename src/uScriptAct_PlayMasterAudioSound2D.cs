/*
 * A uScript action node that passes the given name to Master Audio's PlaySound on each In, then
 * continues through Out.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

[NodePath("Actions/Sound")]
[FriendlyName("Play Master Audio Sound 2D")]
public class uScriptAct_PlayMasterAudioSound2D : uScriptLogic
{
    #region Constructors

    public uScriptAct_PlayMasterAudioSound2D() { }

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
        [FriendlyName("Sound Name")]
        string soundName
    )
    {
        // The name goes to Master Audio unchanged, and this node does not check whether it exists.
        MasterAudio.PlaySound(soundName);
    }

    #endregion
}
