// Stand-in for the third-party flight kit (Aircraft): not the kit.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the airplane's cameras (the AircraftCamera objects below it). One of them is active at a time; changing
/// the view steps to the next camera (or the previous one for a negative value) and wraps around.
/// </summary>
public class Aircraft : PropertiesCache
{
    // --------------------------------- PROPERTIES

    public AircraftCamera CurrentCamera
    {
        get { return CurrentCameraIndex >= 0 && CurrentCameraIndex < Cameras.Count ? Cameras[CurrentCameraIndex] : null; }
    }

    private List<AircraftCamera> Cameras { get; set; } = new List<AircraftCamera>();
    private int CurrentCameraIndex { get; set; } = -1;

    // --------------------------------- API

    /// <param name="value">Positive: next camera, negative: previous camera, zero (button released): no change.</param>
    public void ChangeCamera(float value)
    {
        if (value == 0.0f || Cameras.Count == 0)
        {
            return;
        }

        int step = value > 0.0f ? 1 : -1;
        ActivateCamera((CurrentCameraIndex + step + Cameras.Count) % Cameras.Count);
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        Cameras = new List<AircraftCamera>(GetComponentsInChildren<AircraftCamera>(true));
    }

    protected override void Start()
    {
        base.Start();

        int startIndex = Cameras.FindIndex(camera => camera.StartsActive);
        ActivateCamera(startIndex >= 0 ? startIndex : 0);
    }

    // --------------------------------- BEHAVIOUR

    private void ActivateCamera(int index)
    {
        if (index < 0 || index >= Cameras.Count)
        {
            return;
        }

        for (int i = 0; i < Cameras.Count; i++)
        {
            if (i != index)
            {
                Cameras[i].SetCameraActive(false);
            }
        }

        CurrentCameraIndex = index;
        Cameras[index].SetCameraActive(true);
    }
}
