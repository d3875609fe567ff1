/*
 * Base component that polls fourteen configurable input slots and forwards their values to
 * GameplayInputActions. Start builds this instance's ActiveActions from every slot whose InputType
 * is not NONE and gives the controller a sequential index. Update then calls the virtual
 * CheckInput for each active action unless input is blocked. Subclasses compute InputValue in
 * their override and call the base CheckInput. The base records the value and the sender's index
 * in two static tables shared by all controllers, then dispatches the value, so several
 * controllers can drive one action without an idle one overwriting another.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class DeviceController : PropertiesCache
{
    #region structures
    /// <summary>
    /// Binding for one action: the InputAction to read, the last value to send, and a zero offset
    /// used by calibrating subclasses.
    /// </summary>
    [System.Serializable]
    public class InputActionData
    {
        #region class members
        [SerializeField]
        private InputAction inputAction = null;
        [SerializeField]
        private bool returnDefaultInputValueAutomatically = true;
        #endregion

        #region class methods
        /// <summary>
        /// Value to dispatch; subclasses also load the last shared value into it before deciding
        /// whether to send.
        /// </summary>
        public float InputValue { get; set; }
        /// <summary>
        /// Calibration offset that AccelerometerController subtracts from the raw reading; this
        /// base class does not read it.
        /// </summary>
        public float ZeroInputValue { get; set; }
        public bool ReturnDefaultInputValueAutomatically
        {
            get { return returnDefaultInputValueAutomatically; }
            set { returnDefaultInputValueAutomatically = value; }
        }
        public InputAction Action
        {
            get { return inputAction; }
            set { inputAction = value; }
        }
        #endregion
    }
    #endregion

    #region class members
    [SerializeField]
    private InputActionData roll = null;
    [SerializeField]
    private InputActionData pitch = null;
    [SerializeField]
    private InputActionData yaw = null;
    [SerializeField]
    private InputActionData throttle = null;
    [SerializeField]
    private InputActionData ignition = null;
    [SerializeField]
    private InputActionData brake = null;
    [SerializeField]
    private InputActionData landingGear = null;
    [SerializeField]
    private InputActionData flaps = null;
    [SerializeField]
    private InputActionData changeView = null;
    [SerializeField]
    private InputActionData cameraZoom = null;
    [SerializeField]
    private InputActionData hawaiiMap = null;
    [SerializeField]
    private InputActionData submit = null;
    [SerializeField]
    private InputActionData cancel = null;
    [SerializeField]
    private InputActionData waterDrop = null;

    /// <summary>
    /// Actions this instance polls, filled in Start and keyed by action, so each action appears
    /// once.
    /// </summary>
    private Dictionary<GameplayInputActions.Actions, InputActionData> activeActions = new Dictionary<GameplayInputActions.Actions, InputActionData>();
    /// <summary>
    /// Value computed by the subclass in the current CheckInput call; the base uses it to decide
    /// whether a zero may be dropped.
    /// </summary>
    protected float CurrentActionInputValue { get; set; }
    /// <summary>
    /// Static, so the last value and the sending controller's index for each action are shared by
    /// every DeviceController instance.
    /// </summary>
    private static Dictionary<GameplayInputActions.Actions, float> actionsValues = new Dictionary<GameplayInputActions.Actions, float>();
    private static Dictionary<GameplayInputActions.Actions, int> actionsControllerIndex = new Dictionary<GameplayInputActions.Actions, int>();

    #endregion

    #region class methods

    #region Public And Protected Methods
    public InputActionData Roll { get { return roll; } }
    public InputActionData Pitch { get { return pitch; } }
    public InputActionData Yaw { get { return yaw; } }
    public InputActionData Throttle { get { return throttle; } }
    public InputActionData Ignition { get { return ignition; } }
    public InputActionData Brake { get { return brake; } }
    public InputActionData LandingGear { get { return landingGear; } }
    public InputActionData Flaps { get { return flaps; } }
    public InputActionData ChangeView { get { return changeView; } }
    public InputActionData CameraZoom { get { return cameraZoom; } }
    public InputActionData HawaiiMap { get { return hawaiiMap; } }
    public InputActionData Submit { get { return submit; } }
    public InputActionData Cancel { get { return cancel; } }
    public InputActionData WaterDrop { get { return waterDrop; } }

    /// <summary>
    /// Inserts or overwrites, so each action keeps only its latest value.
    /// </summary>
    public void SetCurrentActionValue(GameplayInputActions.Actions action, float value)
    {
        if (ActionsValues.ContainsKey(action))
            ActionsValues[action] = value;
        else
            ActionsValues.Add(action, value);
    }

    /// <summary>
    /// Returns 0 for an action that no controller has sent yet.
    /// </summary>
    public float GetCurrentActionValue(GameplayInputActions.Actions action)
    {
        return ActionsValues.ContainsKey(action) ? ActionsValues[action] : 0.0f;
    }
    #endregion Public And Protected Methods

    #region Private Methods
    protected Dictionary<GameplayInputActions.Actions, InputActionData> ActiveActions { get { return activeActions; } }
    private Dictionary<GameplayInputActions.Actions, float> ActionsValues { get { return actionsValues; } }
    private Dictionary<GameplayInputActions.Actions, int> ActionsControllerIndex { get { return actionsControllerIndex; } }
    private int ControllerIndex { get; set; }
    /// <summary>
    /// Static counter that hands out indices in Start order: the first controller to start gets 0
    /// and the next gets 1. The counter only increases.
    /// </summary>
    private static int ControllerCounter { get; set; }
    
    protected override void Start()
    {
        base.Start();

        FillActiveActions();

        ControllerIndex = ControllerCounter;
        ControllerCounter++;
    }

    protected override void Update()
    {
        base.Update();

        // A missing InputSettings does not block input; only an existing one with IsInputBlocked
        // set does.
        if (InputSettings.Instance != null && InputSettings.Instance.IsInputBlocked)
            return;

        foreach (KeyValuePair<GameplayInputActions.Actions, InputActionData> pair in ActiveActions)
        {
            CheckInput(pair.Key, pair.Value);
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// With checkCurrentControllerIndex set, a zero is dropped unless this controller was the last
    /// sender. Example: if the joystick controller (index 0) is idle while the accelerometer
    /// controller (index 1) last sent PITCH, the joystick's zero is ignored. Before any send the
    /// stored index is -1, so a zero is dropped then too. Non-zero values, and calls with the flag
    /// off, always pass and take ownership.
    /// </summary>
    protected virtual void CheckInput(GameplayInputActions.Actions action, InputActionData actionData, bool checkCurrentControllerIndex = false)
    {
        if (checkCurrentControllerIndex && CurrentActionInputValue == 0.0f && ControllerIndex != GetCurrentActionControllerIndex(action))
            return;

        SetCurrentActionControllerIndex(action, ControllerIndex);

        SetCurrentActionValue(action, actionData.InputValue);
        GameplayInputActions.Instance.CallActions(action, actionData.InputValue);
    }

    private void FillActiveActions()
    {
        // Clearing first keeps Add from throwing on a duplicate key if this runs again. All
        // fourteen slots and their Actions must be assigned, since InputType is read from each
        // one.
        ActiveActions.Clear();

        TryToAddGameplayInputActionsToActiveActions(Pitch.Action.InputType, GameplayInputActions.Actions.PITCH, Pitch);
        TryToAddGameplayInputActionsToActiveActions(Roll.Action.InputType, GameplayInputActions.Actions.ROLL, Roll);
        TryToAddGameplayInputActionsToActiveActions(Yaw.Action.InputType, GameplayInputActions.Actions.YAW, Yaw);
        TryToAddGameplayInputActionsToActiveActions(Throttle.Action.InputType, GameplayInputActions.Actions.THROTTLE, Throttle);
        TryToAddGameplayInputActionsToActiveActions(Ignition.Action.InputType, GameplayInputActions.Actions.IGNITION, Ignition);
        TryToAddGameplayInputActionsToActiveActions(Brake.Action.InputType, GameplayInputActions.Actions.BRAKE, Brake);
        TryToAddGameplayInputActionsToActiveActions(LandingGear.Action.InputType, GameplayInputActions.Actions.LANDING_GEAR, LandingGear);
        TryToAddGameplayInputActionsToActiveActions(Flaps.Action.InputType, GameplayInputActions.Actions.FLAPS, Flaps);
        TryToAddGameplayInputActionsToActiveActions(ChangeView.Action.InputType, GameplayInputActions.Actions.CHANGE_VIEW, ChangeView);
        TryToAddGameplayInputActionsToActiveActions(CameraZoom.Action.InputType, GameplayInputActions.Actions.CAMERA_ZOOM, CameraZoom);
        TryToAddGameplayInputActionsToActiveActions(HawaiiMap.Action.InputType, GameplayInputActions.Actions.HAWAII_MAP, HawaiiMap);
        TryToAddGameplayInputActionsToActiveActions(Submit.Action.InputType, GameplayInputActions.Actions.SUBMIT, Submit);
        TryToAddGameplayInputActionsToActiveActions(Cancel.Action.InputType, GameplayInputActions.Actions.CANCEL, Cancel);
        TryToAddGameplayInputActionsToActiveActions(WaterDrop.Action.InputType, GameplayInputActions.Actions.WATER_DROP, WaterDrop);
    }

    private void TryToAddGameplayInputActionsToActiveActions(InputAction.Type inputType, GameplayInputActions.Actions action, InputActionData actionData)
    {
        // NONE marks a slot this controller does not use.
        if (inputType != InputAction.Type.NONE)
            ActiveActions.Add(action, actionData);
    }

    private void SetCurrentActionControllerIndex(GameplayInputActions.Actions action, int index)
    {
        if (ActionsControllerIndex.ContainsKey(action))
        {
            ActionsControllerIndex[action] = index;
            return;
        }

        ActionsControllerIndex.Add(action, index);
    }

    /// <summary>
    /// -1 means no controller has sent this action yet.
    /// </summary>
    private int GetCurrentActionControllerIndex(GameplayInputActions.Actions action)
    {
        return ActionsControllerIndex.ContainsKey(action) ? ActionsControllerIndex[action] : -1;
    }

    #endregion Private Methods

    #endregion
}
