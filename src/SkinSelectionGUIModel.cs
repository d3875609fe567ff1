/*
 * Handles skin selection for the currently used custom airplane. It cycles that airplane through
 * its skins and either buys the shown skin or, when it is already owned, hides this GameObject.
 * Each skin change is followed by HangarGUIController.UpdateAirplaneSelection.
 */
using UnityEngine;

public class SkinSelectionGUIModel : Model {

	private int LastSelectedAirplaneIndex { get; set; }

	public void TryToSetCurrentSelectedSkin ()
	{
		AirplaneSkin newSkin = GetCurrentSelectedSkin();

		if (AirplaneCustomizationManager.Instance.IsAirplaneSkinPurchased(newSkin) == false)
		{
			ShoppingManager.Instance.BuyAirplaneSkin (newSkin);
		}
		else
		{
			gameObject.SetActive (false);
		}
	}

	public AirplaneSkin GetCurrentSelectedSkin ()
	{	
		int selectedIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex ();

			// Returns null when the airplane chosen in the hangar is not owned. Otherwise the skin
			// comes from the currently used custom airplane.
			if (AirplaneManager.Instance.IsAirplaneWithIndexPurchased(selectedIndex) == false)
			{
				return null;
			}

			OwnedAirplaneProperties ownedAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
			AirplaneSkin _newSkin = ownedAirplane.GetCurrentSkin();
			return _newSkin;
	}

	public void MoveSkinSelectionByCount (int count)
	{		
		OwnedAirplaneProperties airplaneProps = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
		int skinsCount = airplaneProps.OriginalProperties.AvailableSkinsNames.Count;
		int currentSkin = airplaneProps.CurrentSkinID;
		int newSkinID = currentSkin + count;
		
		// Out-of-range IDs jump to the opposite end: with 4 skins, ID 3 plus 1 gives 0, and ID 0
		// minus 1 gives 3.
		if (newSkinID >= skinsCount)
		{
			newSkinID = 0;
		}
		else if (newSkinID < 0)
		{
			newSkinID = skinsCount - 1;
		}
		
		airplaneProps.ChangeSkin (newSkinID);

		HangarGUIController.Instance.UpdateAirplaneSelection ();
	}

	public void DebugChangeSkinWithKeys()
	{
		// Reacts only when the first typed character this frame is a digit. The parsed number is
		// taken modulo the skin count, so with 4 skins, key 5 selects skin 1.
		if (Input.inputString.Length > 0 &&  
			Input.inputString[0] >= '0' && 
			Input.inputString[0] <= '9' &&
			Input.anyKeyDown == true)
		{
			OwnedAirplaneProperties ownedAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
			int skinsCount = ownedAirplane.OriginalProperties.AvailableSkinsNames.Count;

			int newSkinID = 0;
			int.TryParse(Input.inputString, out newSkinID);

			ownedAirplane.ChangeSkin(newSkinID % skinsCount);

			HangarGUIController.Instance.UpdateAirplaneSelection ();
		}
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
