using UnityEngine;

[NodePath("Actions/Sound")]
[FriendlyName("Set Checkpoint Sound Play State")]
public class uScriptAct_SetCheckpointSoundPlayState : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetCheckpointSoundPlayState() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Whether a checkpoint that is switched on plays its sound; a race blocks it while it shows or hides all its checkpoints at once.
    /// </summary>
    public static bool IsPlayingCheckpointSoundBlocked { get; private set; }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Is Playing Checkpoint Sound Blocked")]
        bool isPlayingCheckpointSoundBlocked
    )
    {
        IsPlayingCheckpointSoundBlocked = isPlayingCheckpointSoundBlocked;
    }

    #endregion
}
