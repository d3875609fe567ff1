/*
 * Decides which tab the manage-airplanes window opens on, using the idle airplanes and the flight
 * tunnels.
 */
using System.Collections.Generic;
using UnityEngine;

public class ManageAirplanesWindowModel : Model
{
    #region Methods
    
    public bool ShouldShowAwaitingFlightTab()
    {
        List<InternationalAirplaneProperties> idleAirplanesCollection = InternationalAirplaneManager.Instance.GetIdleAirplanes();
        List<FlightTunnel> flightsCollection = FlightTunnelManager.Instance.FlightTunnelsCollection;

        // Opens on the flying tab only when flights exist and nothing is idle. For example, 3
        // flights and 0 idle gives false, while 0 flights and 0 idle gives true.
        if (flightsCollection.Count > 0 && idleAirplanesCollection.Count == 0)
            return false;

        return true;
    }

    #region Unity API (Custom implementation in inherited classes)

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    #endregion

    #endregion
}
