/*
 * Fills the four stat rows (engine, acceleration, landing, durability) of an airplane stats panel
 * and triggers the panel's upgrade animation. Each row has four parts: a bar for the installed
 * level, a target bar one upgrade ahead, a bar for the share of upgrades installed, and a plus
 * icon shown while upgrades remain. UpdateDisplayedStats first writes the airplane's base scores
 * and empties the upgrade bars. Then, if the airplane is owned and has an upgrade collection, it
 * replaces those values with upgraded scores from AirplaneCustomizationManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class AirplaneStatsGUIView : View {

	[Header("References")]
	
	[SerializeField]
	private Animator upgradeAnimation = null;
	
	/// <summary>
	/// Passed to Animator.SetTrigger as the parameter name, so it must match a trigger defined in
	/// the referenced Animator's controller.
	/// </summary>
	[SerializeField]
	private string upgradeAnimationName = "HangarUpgradeEffect";
	
	/// <summary>
	/// Each stat repeats the same four references in this order: installed-level bar, next-level
	/// target bar, installed-share bar and plus icon.
	/// </summary>
	[Space(10f),
	SerializeField]
	private Image engineBar = null;
	
	[SerializeField]
	private Image engineTargetBar = null;
	
	[SerializeField]
	private Image engineTotalUpgradeBar = null;
	
	[SerializeField]
	private GameObject enginePlusIcon = null;
	
	[Space(10f),
	SerializeField]
	private Image accelerationBar = null;
	
	[SerializeField]
	private Image accelerationTargetBar = null;
	
	[SerializeField]
	private Image accelerationTotalUpgradeBar = null;
	
	[SerializeField]
	private GameObject accelerationPlusIcon = null;
	
	[Space(10f),
	SerializeField]
	private Image landingBar = null;
	
	[SerializeField]
	private Image landingTargetBar = null;
	
	[SerializeField]
	private Image landingTotalUpgradeBar = null;
	
	[SerializeField]
	private GameObject landingPlusIcon = null;
	
	[Space(10f),
	SerializeField]
	private Image durabilityBar = null;
	
	[SerializeField]
	private Image durabilityTargetBar = null;
	
	[SerializeField]
	private Image durabilityTotalUpgradeBar = null;
	
	[SerializeField]
	private GameObject durabilityPlusIcon = null;
	
	private Animator UpgradeAnimation {
		get { return upgradeAnimation; }
	}
	
	private string UpgradeAnimationName {
		get { return upgradeAnimationName; }
	}
	
	private Image EngineBar {
		get { return engineBar; }
	}
	
	private Image EngineTargetBar {
		get { return engineTargetBar; }
	}
	
	private Image EngineTotalUpgradeBar {
		get { return engineTotalUpgradeBar; }
	}
	
	private GameObject EnginePlusIcon {
		get { return enginePlusIcon; }
	}
	
	private Image AccelerationBar {
		get { return accelerationBar; }
	}
	
	private Image AccelerationTargetBar {
		get { return accelerationTargetBar; }
	}
	
	private Image AccelerationTotalUpgradeBar {
		get { return accelerationTotalUpgradeBar; }
	}
	
	private GameObject AccelerationPlusIcon {
		get { return accelerationPlusIcon; }
	}
	
	private Image LandingBar {
		get { return landingBar; }
	}
	
	private Image LandingTargetBar {
		get { return landingTargetBar; }
	}
	
	private Image LandingTotalUpgradeBar {
		get { return landingTotalUpgradeBar; }
	}
	
	private GameObject LandingPlusIcon {
		get { return landingPlusIcon; }
	}
	
	private Image DurabilityBar {
		get { return durabilityBar; }
	}
	
	private Image DurabilityTargetBar {
		get { return durabilityTargetBar; }
	}
	
	private Image DurabilityTotalUpgradeBar {
		get { return durabilityTotalUpgradeBar; }
	}
	
	private GameObject DurabilityPlusIcon {
		get { return durabilityPlusIcon; }
	}
	
	public void PlayUpgradeAnimation()
	{
		// A trigger stays set until a transition consumes it, so repeated calls before then add no
		// second play.
		UpgradeAnimation.SetTrigger(UpgradeAnimationName);
	}
	
	public void UpdateDisplayedStats(AirplaneProperties airplane)
	{
		// A null airplane leaves every bar and icon exactly as it was.
		if (airplane == null)
			return;
		
		// Base scores go in first so that an airplane that is not owned, or has no upgrade
		// collection, still shows its unmodified stats, with both bars equal and an empty upgrade
		// bar.
		EngineBar.fillAmount = airplane.EngineBaseScore;
		EngineTargetBar.fillAmount = airplane.EngineBaseScore;
		EngineTotalUpgradeBar.fillAmount = 0;
		
		AccelerationBar.fillAmount = airplane.AccelerationBaseScore;
		AccelerationTargetBar.fillAmount = airplane.AccelerationBaseScore;
		AccelerationTotalUpgradeBar.fillAmount = 0;
		
		LandingBar.fillAmount = airplane.LandingBaseScore;
		LandingTargetBar.fillAmount = airplane.LandingBaseScore;
		LandingTotalUpgradeBar.fillAmount = 0;
		
		DurabilityBar.fillAmount = airplane.DurabilityBaseScore;
		DurabilityTargetBar.fillAmount = airplane.DurabilityBaseScore;
		DurabilityTotalUpgradeBar.fillAmount = 0;
		
		OwnedAirplaneProperties ownedVersion = AirplaneManager.Instance.GetOwnedAirplaneProperties(airplane);
		
		AirplaneUpgradesCollection upgradesCollection =
			AirplaneCustomizationManager.Instance.GetUpgradesCollectionForAirplane(airplane);
		
		// In this case no plus icon shows, and the base-score fills written above stay in place.
		if (ownedVersion == null || upgradesCollection == null) {
			EnginePlusIcon.SetActive(false);
			AccelerationPlusIcon.SetActive(false);
			LandingPlusIcon.SetActive(false);
			DurabilityPlusIcon.SetActive(false);
			
			return;
		}
		
		// The installed count is the current level. Example: with 2 of 4 engine upgrades
		// installed, the plus icon shows, the bar gets the level-2 score, the target bar gets the
		// level-3 score, and the total bar is 2 * (1 / 4) = 0.5.
		int currentEngineUpgrade = ownedVersion.GetInstalledEngineUpgrades().Count;
		int maxEngineUpgrades = upgradesCollection.EngineUpgrades.Count;
		EnginePlusIcon.SetActive(currentEngineUpgrade < maxEngineUpgrades);
		EngineBar.fillAmount = GetCurrentLevelScore(currentEngineUpgrade, airplane.EngineBaseScore);
		EngineTargetBar.fillAmount = GetNextLevelScore(currentEngineUpgrade, maxEngineUpgrades, airplane.EngineBaseScore);
		EngineTotalUpgradeBar.fillAmount = currentEngineUpgrade * (1f / maxEngineUpgrades);
		
		int currentAccelerationUpgrade = ownedVersion.GetInstalledAccelerationUpgrades().Count;
		int maxAccelerationUpgrades = upgradesCollection.AccelerationUpgrades.Count;
		AccelerationPlusIcon.SetActive(currentAccelerationUpgrade < maxAccelerationUpgrades);
		AccelerationBar.fillAmount = GetCurrentLevelScore(currentAccelerationUpgrade, airplane.AccelerationBaseScore);
		AccelerationTargetBar.fillAmount = GetNextLevelScore(currentAccelerationUpgrade, maxAccelerationUpgrades, airplane.AccelerationBaseScore);
		AccelerationTotalUpgradeBar.fillAmount = currentAccelerationUpgrade * (1f / maxAccelerationUpgrades);
		
		int currentLandingUpgrade = ownedVersion.GetInstalledLandingUpgrades().Count;
		int maxLandingUpgrades = upgradesCollection.LandingUpgrades.Count;
		LandingPlusIcon.SetActive(currentLandingUpgrade < maxLandingUpgrades);
		LandingBar.fillAmount = GetCurrentLevelScore(currentLandingUpgrade, airplane.LandingBaseScore);
		LandingTargetBar.fillAmount = GetNextLevelScore(currentLandingUpgrade, maxLandingUpgrades, airplane.LandingBaseScore);
		LandingTotalUpgradeBar.fillAmount = currentLandingUpgrade * (1f / maxLandingUpgrades);
		
		int currentDurabilityUpgrade = ownedVersion.GetInstalledDurabilityUpgrades().Count;
		int maxDurabilityUpgrades = upgradesCollection.DurabilityUpgrades.Count;
		DurabilityPlusIcon.SetActive(currentDurabilityUpgrade < maxDurabilityUpgrades);
		DurabilityBar.fillAmount = GetCurrentLevelScore(currentDurabilityUpgrade, airplane.DurabilityBaseScore);
		DurabilityTargetBar.fillAmount = GetNextLevelScore(currentDurabilityUpgrade, maxDurabilityUpgrades, airplane.DurabilityBaseScore);
		DurabilityTotalUpgradeBar.fillAmount = currentDurabilityUpgrade * (1f / maxDurabilityUpgrades);
	}
	
	/// <summary>
	/// Start, Update and Awake only forward to the View base class.
	/// </summary>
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

	/// <summary>
	/// The view does no scaling of its own: AirplaneCustomizationManager turns an upgrade level and
	/// a base score into the score the bar shows.
	/// </summary>
	private float GetCurrentLevelScore(int currentUpgradeLevel, float baseScore)
	{
		return AirplaneCustomizationManager.Instance.GetUpgradedBaseValue(currentUpgradeLevel, baseScore);
	}
	
	/// <summary>
	/// Gives the score one level above the current one, capped at the maximum. At 4 of 4 upgrades
	/// the level stays 4, so the target bar matches the current bar. The parameter is a local copy,
	/// so the caller's count does not change.
	/// </summary>
	private float GetNextLevelScore(int currentUpgradeLevel, int maxUpgradesCount, float baseScore)
	{
		if (currentUpgradeLevel < maxUpgradesCount)
			currentUpgradeLevel++;
		
		return GetCurrentLevelScore(currentUpgradeLevel, baseScore);
	}
}
