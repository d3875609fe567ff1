/*
 * Renders the fuel amount, the time to the next fuel bonus and a progress bar, with all text built
 * through LanguageManager from configurable keys. SetFuelValueToDecrease starts an animation: each
 * Update subtracts a pending amount from the stored total before formatting it, then shrinks that
 * amount toward zero, so the label counts up to the real total. The bonus label and bar change
 * only on explicit calls from the controller, and the no-connection message also empties the bar.
 */
using UnityEngine;
using UnityEngine.UI;
using Tilemaps;

public class FuelAmountGUIView : View
{
    #region Editor fields
    [Header("References")]
    [SerializeField] private Text fuelLabel;
    [SerializeField] private Text timeNextBonusLabel;
    [SerializeField] private Image progressImage;
    
    [Header("Values")]
    [SerializeField] private Value playerTotalFuelValue;
    
    [Header("Localization")]
    [SerializeField] private string fuelAmountLocalizationKey = "WORLDMAP_REMAINING_FUEL_FORMAT";
    [SerializeField] private string fuelNextBonusTimeLocalizationKey = "WORLDMAP_NEXT_BONUS_IN";
    [SerializeField] private string fuelNextBonusNoInternetConnection = "FUELBONUS_NO_INTERNET_CONNECTION";
    [SerializeField] private string firstSeparator = ":";
    [SerializeField] private string secondSeparator = ":";
    
    /// <summary>
    /// Maps the starting pending amount to a drain rate per second; with the default line from
    /// (1,2) to (10000,20000) the rate is about twice the amount, so each animation lasts roughly
    /// half a second.
    /// </summary>
    [Space(10)]
    [SerializeField] private AnimationCurve increaseFuelSpeed = AnimationCurve.Linear(1,2,10000,20000);
    #endregion
	
    #region Private properties
    private string FuelAmountLocalizationKey
    {
        get { return fuelAmountLocalizationKey; }
    }
    
    private string FuelNextBonusTimeLocalizationKey
    {
        get { return fuelNextBonusTimeLocalizationKey; }
    }
    
    private string FuelNextBonusNoInternetConnection
    {
        get { return fuelNextBonusNoInternetConnection; }
    }
    
    private string FirstSeparator
    {
        get { return firstSeparator; }
    }
    
    private string SecondSeparator
    {
        get { return secondSeparator; }
    }
    
    private Text FuelLabel
    {
        get { return fuelLabel; }
    }
    
    private Text TimeNextBonusLabel
    {
        get { return timeNextBonusLabel; }
    }
    
    private Image ProgressImage
    {
        get { return progressImage; }
    }
	
	private Value PlayerTotalFuelValue
	{
		get { return playerTotalFuelValue; }
	}
	
	private AnimationCurve IncreaseFuelSpeed
	{
		get { return increaseFuelSpeed; }
	}
	
    /// <summary>
    /// Amount still held back from the label; Update shrinks it to zero.
    /// </summary>
    private float FuelValueToDecreaseWithSpeed
    {
        get;
        set;
    }
    
    /// <summary>
    /// Amount given at the last SetFuelValueToDecrease, held fixed so the drain rate stays constant
    /// for the whole animation.
    /// </summary>
    private float StartFuelValueToDecreaseWithSpeed
    {
        get;
        set;
    }
    #endregion
    
    #region Public methods
    /// <summary>
    /// Restarts the animation from value even if one is running; passing 0 stops it and shows the
    /// full total at once.
    /// </summary>
    public void SetFuelValueToDecrease(float value)
    {
        StartFuelValueToDecreaseWithSpeed = value;
        FuelValueToDecreaseWithSpeed = StartFuelValueToDecreaseWithSpeed;
    }
    
    public void SetTimeToNextBonus(float timeToNextBonusInMinutes)
    {
        // Conversions builds the time text from minutes with the two configurable separators, and
        // that text is then inserted into the localized format.
        string time = Conversions.GetFullFormattedTime(timeToNextBonusInMinutes, FirstSeparator, SecondSeparator);
        TimeNextBonusLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(FuelNextBonusTimeLocalizationKey, time);
    }
    
    public void SetNoInternetConnectionInformation()
    {
        TimeNextBonusLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(FuelNextBonusNoInternetConnection);
        ProgressImage.fillAmount = 0;
    }
	
	public void SetNextBonusProgressBarValue(float progress)
	{
		// Clamp01 keeps out-of-range progress within the fill range, so 1.3 becomes 1 and -0.2
		// becomes 0.
		ProgressImage.fillAmount = Mathf.Clamp01(progress);
	}
    #endregion 	
    
    #region Protected methods
    protected override void Start()
    {	
		base.Start();
    }
    
    protected override void Update()
    {  
        base.Update();
		
		// Exact zero check: once the clamp below lands on zero, the drain stops and later frames
		// skip this block.
		if (FuelValueToDecreaseWithSpeed != 0)
		{
			// Unscaled time keeps the count running while Time.timeScale is zero. Example: a start
			// of 100 gives a rate of 200 per second, so at 0.02 s per frame the pending amount
			// goes 100, 96, 92 and reaches zero after 25 frames.
			FuelValueToDecreaseWithSpeed -= IncreaseFuelSpeed.Evaluate(StartFuelValueToDecreaseWithSpeed) * Time.unscaledDeltaTime;
			// Floors the pending amount at zero so the last frame cannot push the shown value past
			// the total.
			FuelValueToDecreaseWithSpeed = Mathf.Clamp(FuelValueToDecreaseWithSpeed, 0, FuelValueToDecreaseWithSpeed);
		}
		// Shown value is total minus pending, truncated by the int cast; for example, a total of
		// 500 with 37.6 pending shows 462.
		string parsedNumber = ShoppingManager.Instance.GetFormattedPriceString((int)(PlayerTotalFuelValue.FloatValue - FuelValueToDecreaseWithSpeed), true);
        FuelLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(FuelAmountLocalizationKey, parsedNumber);
    }
    
    protected override void Awake()
    {	
		base.Awake();
    }
	
	protected override void OnDestroy()
	{	
		base.OnDestroy();
    }
    #endregion	
}
