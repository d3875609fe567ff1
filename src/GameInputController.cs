/*
 * Screen-joystick controller reachable through a static Instance set in Awake. It polls only
 * SCREEN_JOYSTICK actions, the same way GUIInputController does, and lets other code push a
 * throttle value.
 */
using UnityEngine;

public class GameInputController : DeviceController
{
    #region class members

    #endregion

    #region class methods

    #region Public And Protected Methods
    public static GameInputController Instance { get; private set; }

    /// <summary>
    /// Sends the value through the base CheckInput without the joystick filter or the ownership
    /// check, so it always reaches GameplayInputActions.
    /// </summary>
    public void SetThrottleValue(float value)
    {
        Throttle.InputValue = value;
        base.CheckInput(GameplayInputActions.Actions.THROTTLE, Throttle);
    }

    protected override void Awake()
    {
        base.Awake();
        
        Instance = this;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void CheckInput(GameplayInputActions.Actions action, InputActionData actionData, bool getCurrentActionInputValue = false)
    {
        // Obslugiwane jest tylko sterowanie ekranowe
        if (actionData.Action.InputType != InputAction.Type.SCREEN_JOYSTICK)
            return;

        CurrentActionInputValue = actionData.Action.GetValue();
        // The magnitude is shaped by the Sensitivity curve and the sign kept; after a non-zero
        // value one zero is sent, and further zeros are suppressed.
        CurrentActionInputValue = actionData.Action.Sensitivity.Evaluate(Mathf.Abs(CurrentActionInputValue)) * Mathf.Sign(CurrentActionInputValue);

        actionData.InputValue = GetCurrentActionValue(action);

        if (CurrentActionInputValue == 0.0f && actionData.InputValue == 0.0f)
            return;

        actionData.InputValue = CurrentActionInputValue;

        base.CheckInput(action, actionData, true);
    }
    #endregion Public And Protected Methods

    #region Private Methods

    #endregion Private Methods

    #endregion
}
