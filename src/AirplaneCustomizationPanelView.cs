using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View controller for airplane tuning panel.
/// </summary>
public class AirplaneCustomizationPanelView : View 
{
    #region Inspector properties

    [SerializeField]
    private Transform tabsContainer;

    [SerializeField]
    private GameObject noUpgradesWarningText;

    #endregion
    #region Inspector properties getters and mutators

    private Transform TabsContainer 
    {
        get { return tabsContainer; }
    }

    private GameObject NoUpgradesWarningText
    {
        get { return noUpgradesWarningText; }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Shows or hides text that indicates that player has no available upgrades yet.
    /// </summary>
    /// <param name="state">State of the text.</param>
    public void ShowNoUpgradesText(bool state = true)
    {
        NoUpgradesWarningText.SetActive(state);
    }

    /// <summary>
    /// Highlights target tab.
    /// </summary>
    /// <param name="targetTab">Target tab.</param>
	public void UpdateTabsColors(AirplaneCustomizationPanelModel.CustomizationTabs targetTab)
	{
		for (int i = 0; i < TabsContainer.childCount; i++)
		{
			int currentTabIndex = (int)targetTab;

			Button upgradeTab = TabsContainer.GetChild(i).GetComponent<Button>();
			ColorBlock tabColors = upgradeTab.colors;

			if (i == currentTabIndex)
			{
				upgradeTab.targetGraphic.color = tabColors.pressedColor;
			}
			else
			{
				upgradeTab.targetGraphic.color = tabColors.normalColor;
			}
		}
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
}
