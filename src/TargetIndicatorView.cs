using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View for target indicator used in mission gameplay.
/// Provides navigation to current target.
/// </summary>
public class TargetIndicatorView : View 
{
    #region Inspector properties

    /// <summary>
    /// Node holding two components shown when target is visible on the screen:
    /// icon pointing in its direction and label with its distance to current player.
    /// </summary>
    [SerializeField]
    private RectTransform targetOnScreenNode;

    /// <summary>
    /// Icon for target position when it's seen. It's an arrow rotated to show distance towards target.
    /// </summary>
    [SerializeField]
    private RectTransform targetOnScreenIcon;

    /// <summary>
    /// Icon for target position when it's outside of screen borders.
    /// </summary>
    [SerializeField]
    private RectTransform targetOffScreenIcon;

    /// <summary>
    /// Label holding distance to target. 
    /// </summary>
    [SerializeField]
    private Text targetOnScreenDistanceLabel;

    /// <summary>
    /// Key used for distance text localization.
    /// </summary>
    [SerializeField]
    private string distanceFormatLocalizationKey;

    #endregion
    #region Inspector properties getters and setters

    private RectTransform TargetOnScreenNode
    {
        get { return targetOnScreenNode; }
    }

    private RectTransform TargetOnScreenIcon
    {
        get { return targetOnScreenIcon; }
    }

    private RectTransform TargetOffScreenIcon
    {
        get { return targetOffScreenIcon; }
    }

    private Text TargetOnScreenDistanceLabel
    {
        get { return targetOnScreenDistanceLabel; }
    }

    private string DistanceFormatLocalizationKey
    {
        get { return distanceFormatLocalizationKey; }
    }

    #endregion
    #region GUIResolution management component getter

    private Vector2 GameGUIResolution
    {
        get
        {
            return GameGUIController.Instance.GameGUIResolution;
        }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Hides indicator nodes.
    /// </summary>
    public void HideDirectionIcons()
    {
        TargetOnScreenNode.gameObject.SetActive(false);
        TargetOffScreenIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// Updates indicator element (on-screen or off-screen) depending on target position and shows findings on thr overlay.
    /// </summary>
    /// <param name="indicatorPosition">Indicator position in screen coordinates.</param>
    /// <param name="distance">Distance to target, already rounded and ready to use in text.</param>
    public void UpdateIconLayout(Vector3 indicatorPosition, float distance)
    {
        HideDirectionIcons();

        float initialPositionX = indicatorPosition.x;
        float initialPositionY = indicatorPosition.y;

        // Clamp indicator position to fit screen.
        indicatorPosition.x = Mathf.Clamp(indicatorPosition.x, 0, Screen.width);
        indicatorPosition.y = Mathf.Clamp(indicatorPosition.y, 0, Screen.height);

        // Translate indicator position to fit proper GUI resolution on screen.
        indicatorPosition.x *= GameGUIResolution.x / Screen.width;
        indicatorPosition.y *= GameGUIResolution.y / Screen.height;

        // Clamp translated indicator position again to fit resolution.
        indicatorPosition.x = Mathf.Clamp(indicatorPosition.x, 0, GameGUIResolution.x);
        indicatorPosition.y = Mathf.Clamp(indicatorPosition.y, 0, GameGUIResolution.y);

        // Rotate indicator position since it's behind player (offscreen).
        if (indicatorPosition.z < 0)
        {
            // Rotate position by 180 degrees.
            indicatorPosition.x = GameGUIResolution.x - indicatorPosition.x;
            indicatorPosition.y = GameGUIResolution.y - indicatorPosition.y;

            // Reposition indicator to appear on the screen edge.
            if (Mathf.Abs(initialPositionX) > Mathf.Abs(initialPositionY))
            {
                indicatorPosition.y = indicatorPosition.y >= GameGUIResolution.y / 2 ? GameGUIResolution.y : 0;
            }
            else
            {
                indicatorPosition.x = indicatorPosition.x >= GameGUIResolution.x / 2 ? GameGUIResolution.x : 0;
            }
        }

        // Determine which icon will be shown and with which rotation.
        ShowDirectionIcon(indicatorPosition, distance);
    }

    #endregion

    #region Unity events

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
    #region Private methods

    /// <summary>
    /// Shows proper direction icon depending on provided position (only one indicator node is active). Also shows current distance.
    /// </summary>
    /// <param name="indicatorPosition">Indicator position in screen coordinates already clamped to screen edges.</param>
    /// <param name="distance">Distance to target, already rounded and ready to use in text.</param>
    private void ShowDirectionIcon(Vector3 indicatorPosition, float distance)
    {
        // Show regular indicator (target on screen) if possible.
        if (indicatorPosition.x > 0 && 
            indicatorPosition.x < GameGUIResolution.x && 
            indicatorPosition.y > 0 && 
            indicatorPosition.y < GameGUIResolution.y)
        {
            // Set anchored position to indicator node.
            TargetOnScreenNode.anchoredPosition = new Vector2(indicatorPosition.x, indicatorPosition.y);

            // Fill label with distance.
            TargetOnScreenDistanceLabel.text = LanguageManager.Instance.
                                                    GetFinalTextForCurrentLanguage(DistanceFormatLocalizationKey, new object[] { distance });

            // Show indicator node.
            TargetOnScreenNode.gameObject.SetActive(true);

            // Negate rotation of indicator to prevent it from rotating with camera.
            TargetOnScreenIcon.localRotation = Quaternion.Euler(0, 0, -Camera.main.transform.rotation.eulerAngles.z);
        }
        // Needs to show direction only.
        else
        {
            Quaternion indicatorRotation = Quaternion.identity;

            // If indicator is in left bottom corner.
            if (indicatorPosition.x == 0 && indicatorPosition.y == 0)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 315);
            }
                // Indicator is facing upwards.
            else if (indicatorPosition.x > 0 && 
                indicatorPosition.x < GameGUIResolution.x && 
                indicatorPosition.y == 0)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 0);
            }
                // Indicator is facing up and to the right.
            else if (indicatorPosition.x == GameGUIResolution.x && 
                    indicatorPosition.y == 0)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 45);
            }
                // Indicator is facing right.
            else if (indicatorPosition.x == GameGUIResolution.x && 
                    indicatorPosition.y > 0 && 
                    indicatorPosition.y < GameGUIResolution.y)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 90);
            }
                // Indicator is in right top corner.
            else if (indicatorPosition.x == GameGUIResolution.x && 
                    indicatorPosition.y == GameGUIResolution.y)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 135);
            }
                // Indicator is facing down
            else if (indicatorPosition.x > 0 && 
                    indicatorPosition.x < GameGUIResolution.x && 
                    indicatorPosition.y == GameGUIResolution.y)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 180);
            }
                // Indicator is in left top corner.
            else if (indicatorPosition.x == 0 && 
                    indicatorPosition.y == GameGUIResolution.y)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 225);
            }
                // Indicator is facing left.
            else if (indicatorPosition.x == 0 && 
                    indicatorPosition.y > 0 && 
                    indicatorPosition.y < GameGUIResolution.y)
            {
                indicatorRotation = Quaternion.Euler(0, 0, 270);
            }

            // Apply indicator position in screen space.
            TargetOffScreenIcon.anchoredPosition = new Vector2(indicatorPosition.x, indicatorPosition.y);
            
            // Apply calculated rotation.
            TargetOffScreenIcon.localRotation = indicatorRotation;

            // Show off-target indicator node.
            TargetOffScreenIcon.gameObject.SetActive(true);
        }
    }

    #endregion
}
