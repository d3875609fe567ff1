/*
 * Refreshes the hangar's skin panel from the currently used custom airplane: a localized
 * current-of-total counter, a localized price line and a lock image. UpdateSkinSelectionInterface
 * is the only refresh path; the lifecycle overrides only call the base class.
 */
using UnityEngine;


using UnityEngine.UI;

public class SkinSelectionGUIView : View {

	[SerializeField]
	private Text skinCountLabel;

	[SerializeField]
	private Text skinPriceLabel;

	[SerializeField]
	private GameObject skinLockImage;

	/// <summary>
	/// Both format strings are localization keys passed to LanguageManager, not literal formats.
	/// </summary>
	[SerializeField]
	private string skinSelectionLabelFormat = "HANGAR_SKIN_SELECT_FORMAT";

	[SerializeField]
	private string skinPriceLabelFormat = "HANGAR_ITEM_COST_FORMAT";

	private Text SkinCountLabel { get { return skinCountLabel;}}
	private Text SkinPriceLabel { get { return skinPriceLabel;}}
	private GameObject SkinLockImage { get { return skinLockImage;}}
	
	private string SkinSelectionLabelFormat { get { return skinSelectionLabelFormat; } }
	private string SkinPriceLabelFormat { get { return skinPriceLabelFormat; } }

	public void UpdateSkinSelectionInterface ()
	{
		OwnedAirplaneProperties airplaneProps = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		// Without a custom airplane in use, the panel is left unchanged.
		if (airplaneProps == null)
		{
			return;
		}
		AirplaneSkin skin = airplaneProps.GetCurrentSkin();
		bool isCustomSkin = AirplaneCustomizationManager.Instance.IsAirplaneSkinPurchased(skin);

		int skinsCount = airplaneProps.OriginalProperties.AvailableSkinsNames.Count;
		
		// The skin ID is zero-based, so the counter receives the ID plus one: the first of 4 skins
		// passes 1 and 4.
		SkinCountLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage (SkinSelectionLabelFormat,
		                                                                          new object[] { airplaneProps.CurrentSkinID + 1, skinsCount });

		SkinPriceLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage (SkinPriceLabelFormat,
		                                                                         new object[] { ShoppingManager.Instance.GetFormattedPriceString(skin.Price, false) });
		// The lock image is shown exactly when the current skin is not purchased.
		SkinLockImage.SetActive (!isCustomSkin);
	}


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
}
