/*
 * Keeps a string and writes it into a UI Text each time TextString is assigned. The component also
 * runs in edit mode.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class UILetterTile : PropertiesCache
{
    #region Fields

    [SerializeField] private Text targetText;
    [SerializeField] private string textString;

    #endregion

    #region Properties

    public string TextString
    {
        get { return textString; }
        // Only assignment through this property updates the Text. Changing the serialized field
        // directly leaves the visible text as it was.
        set
        {
            textString = value;
            this.UpdateVisibleString();
        }
    }

    private Text TargetText { get { return targetText; } }

    #endregion

    #region Unity API (Custom implementation in inherited classes)

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        // Returns early during play mode or when no Text is assigned.
        if (Application.isPlaying || this.TargetText == null)
            return;
    }

    protected override void Awake()
    {
        base.Awake();
    }

    #endregion

    #region Methods

    private void UpdateVisibleString()
    {
        // Needs targetText to be assigned before TextString is set.
        this.TargetText.text = this.TextString;
    }

    #endregion
}
