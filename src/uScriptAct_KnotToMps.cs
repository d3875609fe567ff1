/*
 * A uScript math node that converts a speed in knots to meters per second.
 */
using UnityEngine;

[NodePath("Actions/Math/Conversions")]
[FriendlyName("Knot To Mps")]
public class uScriptAct_KnotToMps : uScriptLogic
{
    #region Constructors

    public uScriptAct_KnotToMps() { }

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
        [FriendlyName("Knot")]
        float knot,

        [FriendlyName("Mps")]
        out float mps
    )
    {
        // Divides by the factor that turns meters per second into knots, which inverts that
        // conversion. With the standard factor of about 1.944, 10 knots gives about 5.14 m/s.
        mps = knot / Conversions.MetersPerSecondToKnots;
    }

    #endregion
}
