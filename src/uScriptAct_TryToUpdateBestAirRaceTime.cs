/*
 * Graph action that offers a finished air race time to the online ranking manager as a possible
 * new best.
 */
using UnityEngine;

[NodePath("Actions/Mission")]
[FriendlyName("Try To Update Best Air Race Time")]
public class uScriptAct_TryToUpdateBestAirRaceTime : uScriptLogic
{
    #region Constructors

    public uScriptAct_TryToUpdateBestAirRaceTime() { }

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
        [FriendlyName("Air Race Time")]
        float airRaceTime
    )
    {
        // Whether the time beats the stored best is left to the manager; this node always passes
        // the time on.
        OnlineRankingManager.Instance.TryToUpdateBestHawaiianAirRaceTime(airRaceTime);
    }

    #endregion
}
