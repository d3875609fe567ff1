/*
 * Controller for on-screen controls. Its button callbacks set a slot's value and call
 * DeviceController.CheckInput directly, which stores and dispatches the value without the input
 * type or ownership checks. Polling through the inherited Update handles only SCREEN_JOYSTICK
 * actions and shapes their values with the Sensitivity curve. While enabled, it listens for
 * accelerometer state changes and hides the configured objects whenever the state is ENABLE or
 * NONCALIBRATED, showing them otherwise.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
public class GUIInputController : DeviceController
{
    #region class members
    [SerializeField]
    private List<GameObject> elementsToHideIfAccelerometerEnable = new List<GameObject>();
    #endregion

    #region class methods
    private List<GameObject> ElementsToHideIfAccelerometerEnable { get { return elementsToHideIfAccelerometerEnable; } }
    #region GUI Callbacks
    /// <summary>
    /// Sends whatever InputValue the WaterDrop slot already holds; the engine, landing gear and map
    /// callbacks below work the same way.
    /// </summary>
    public void EmptyWaterTanks()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        base.CheckInput(GameplayInputActions.Actions.WATER_DROP, WaterDrop);
    }
    /// <summary>
    /// Together with EndChangeCamera, this sends 1 on press and 0 on release; the brake pair works
    /// the same way.
    /// </summary>
    public void StartChangeCamera()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        ChangeView.InputValue = 1.0f;
        base.CheckInput(GameplayInputActions.Actions.CHANGE_VIEW, ChangeView);
    }
    public void EndChangeCamera()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        ChangeView.InputValue = 0.0f;
        base.CheckInput(GameplayInputActions.Actions.CHANGE_VIEW, ChangeView);
    }
    public void StartBrake()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        Brake.InputValue = 1.0f;
        base.CheckInput(GameplayInputActions.Actions.BRAKE, Brake);
    }
    public void StopBrake()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        Brake.InputValue = 0.0f;
        base.CheckInput(GameplayInputActions.Actions.BRAKE, Brake);
    }
    public void SendImpulseToEngine()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        base.CheckInput(GameplayInputActions.Actions.IGNITION, Ignition);
    }
    public void SendImpulseToLandingGear()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        base.CheckInput(GameplayInputActions.Actions.LANDING_GEAR, LandingGear);
    }
    public void ShowHawaiiMap()
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        base.CheckInput(GameplayInputActions.Actions.HAWAII_MAP, HawaiiMap);
    }
    /// <summary>
    /// Also ignored while the current pop-up blocks game GUI controls or the object has no Slider;
    /// otherwise the slider's current value is sent as the throttle.
    /// </summary>
    public void UpdateThrottle(GameObject slider)
    {
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;
        
        if (PopUpManager.Instance.CurrentPopUpController != null && PopUpManager.Instance.CurrentPopUpController.BlockGameGUILayoutsControls)
            return;

        Slider sliderUI = slider.GetComponent<Slider>();

        if (sliderUI == null)
            return;

        Throttle.InputValue = sliderUI.value;
        base.CheckInput(GameplayInputActions.Actions.THROTTLE, Throttle);
    }
    #endregion GUI Callbacks

    #region Public And Protected Methods
    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Applies the visibility for the current state before subscribing, so the objects are right
    /// even before the first change event.
    /// </summary>
    protected virtual void OnEnable()
    {
        UpdateAcceletometerState();
        AttachToEvents();
    }

    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Pairs with the subscription in OnEnable, so each enabled period holds exactly one handler.
    /// </summary>
    protected virtual void OnDisable()
    {
        DetachFromEvents();
    }

    /// <summary>
    /// The curve is applied to the magnitude and the sign is kept. Nothing is sent while both the
    /// new and stored values are zero, so an idle joystick stays silent but its release sends one
    /// zero.
    /// </summary>
    protected override void CheckInput(GameplayInputActions.Actions action, InputActionData actionData, bool getCurrentActionInputValue = false)
    {
        // Obslugiwane jest tylko sterowanie ekranowe
        if (actionData.Action.InputType != InputAction.Type.SCREEN_JOYSTICK)
            return;

        CurrentActionInputValue = actionData.Action.GetValue();
        CurrentActionInputValue = actionData.Action.Sensitivity.Evaluate(Mathf.Abs(CurrentActionInputValue)) * Mathf.Sign(CurrentActionInputValue);

        actionData.InputValue = GetCurrentActionValue(action);

        if (CurrentActionInputValue == 0.0f && actionData.InputValue == 0.0f)
            return;

        actionData.InputValue = CurrentActionInputValue;

        base.CheckInput(action, actionData, true);
    }
    #endregion Public And Protected Methods

    #region Private Methods
    private void AttachToEvents()
    {
        GameplayInputActions.Instance.OnAccelerometerStateChanged += UpdateAcceletometerState;
    }

    private void DetachFromEvents()
    {
        GameplayInputActions.Instance.OnAccelerometerStateChanged -= UpdateAcceletometerState;
    }

    private void UpdateAcceletometerState()
    {
        // Without InputSettings, or while input is blocked, the objects keep their current
        // visibility.
        if (InputSettings.Instance == null || InputSettings.Instance.IsInputBlocked)
            return;

        if (InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.ENABLE || InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.NONCALIBRATED)
        {
            // Null entries in the list are skipped.
            foreach (GameObject obj in ElementsToHideIfAccelerometerEnable)
            {
                if (obj != null)
                    obj.SetActive(false);
            }
        }
        else
        {
            foreach (GameObject obj in ElementsToHideIfAccelerometerEnable)
            {
                if (obj != null)
                    obj.SetActive(true);
            }
        }
    }
    #endregion Private Methods

    #endregion
}
