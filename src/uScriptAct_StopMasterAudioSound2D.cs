/*
 * Graph action that stops all playing copies of a named Master Audio sound at once.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

[NodePath("Actions/Sound")]
[FriendlyName("Stop Master Audio Sound 2D")]
public class uScriptAct_StopMasterAudioSound2D : uScriptLogic
{
    #region Constructors

    public uScriptAct_StopMasterAudioSound2D() { }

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
        // The name is passed as given and is not checked against the configured sounds here.
        MasterAudio.StopAllOfSound(soundName);
    }

    #endregion
}
