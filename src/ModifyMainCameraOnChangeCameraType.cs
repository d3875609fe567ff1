/*
 * Watches the player aircraft's current camera type and reacts only when it changes. In the
 * inside-cockpit view it activates the extra airplane camera and gives both cameras cockpit
 * culling masks. For any other type it deactivates that camera and restores the main camera's
 * default mask. With no player airplane the type counts as ORBIT, so the default masks apply.
 */
using UnityEngine;

public class ModifyMainCameraOnChangeCameraType : PropertiesCache {
    private Camera MainCamera {
        get {
            return mainCamera;
        }
    }

    private Camera AirplaneCamera {
        get {
            return airplaneCamera;
        }
    }

    private LayerMask MainCameraCurlingMaskDefault {
        get {
            return mainCameraCurlingMaskDefault;
        }
    }

    private LayerMask MainCameraCurlingMaskCockpit {
        get {
            return mainCameraCurlingMaskCockpit;
        }
    }

    private LayerMask AirplaneCameraCurlingMaskCockpit {
        get {
            return airplaneCameraCurlingMaskCockpit;
        }
    }

    /// <summary>
    /// Starts at the enum's zero value, so if the first observed type equals it, Start applies
    /// nothing until the type changes.
    /// </summary>
    private AircraftCamera.CameraTypes LastCameraType { get; set; }

    private AirplaneController PlayerAirplaneController {
        get {
            return AirplanesMaster.Instance != null ? AirplanesMaster.Instance.PlayerAirplane : null;
        }
    }

    private AircraftCamera.CameraTypes CurrentCameraType {
        get {
            return PlayerAirplaneController != null ? PlayerAirplaneController.CurrentAircraft.CurrentCamera.CameraType : AircraftCamera.CameraTypes.ORBIT;
        }
    }

    [SerializeField]
    private Camera mainCamera;
    [SerializeField]
    private Camera airplaneCamera;
    [SerializeField]
    private LayerMask mainCameraCurlingMaskDefault;
    [SerializeField]
    private LayerMask mainCameraCurlingMaskCockpit;
    [SerializeField]
    private LayerMask airplaneCameraCurlingMaskCockpit;

    protected override void Start() {
        base.Start();
        UpdateCamerasParameters();
    }

    protected override void Update() {
        base.Update();
        UpdateCamerasParameters();
    }

    protected override void Awake() {
        base.Awake();
    }

    private void UpdateCamerasParameters() {
        // Comparing against the last applied type means activation and masks are written once per
        // change rather than every frame.
        if(LastCameraType == CurrentCameraType) {
            return;
        }

        LastCameraType = CurrentCameraType;
        if (LastCameraType == AircraftCamera.CameraTypes.COCKPIT_INSIDE) {
            AirplaneCamera.gameObject.SetActive(true);
            AirplaneCamera.cullingMask = (int)AirplaneCameraCurlingMaskCockpit;
            MainCamera.cullingMask = (int)MainCameraCurlingMaskCockpit;
            return;
        }

        AirplaneCamera.gameObject.SetActive(false);
        MainCamera.cullingMask = (int)MainCameraCurlingMaskDefault;
    }
}
