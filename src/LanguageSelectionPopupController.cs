/// <summary>
/// Defines LanguageSelectionPopupController class which extends PopUpController.
/// </summary>
public class LanguageSelectionPopupController : PopUpController
{
	#region Public methods

	/// <summary>
	/// Sets the English language.
	/// </summary>
	public void SetEnglishLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.ENGLISH);
	}

	/// <summary>
	/// Sets the Polish language.
	/// </summary>
	public void SetPolishLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.POLISH);
	}

	/// <summary>
	/// Sets the German language.
	/// </summary>
	public void SetGermanLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.GERMAN);
	}

	/// <summary>
	/// Sets the Spanish language.
	/// </summary>
	public void SetSpanishLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.SPANISH);
	}

	/// <summary>
	/// Sets the French language.
	/// </summary>
	public void SetFrenchLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.FRENCH);
	}

	/// <summary>
	/// Sets the Italian language.
	/// </summary>
	public void SetItalianLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.ITALIAN);
	}

	/// <summary>
	/// Sets the Portuguese language.
	/// </summary>
	public void SetPortugueseLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.PORTUGUESE);
	}

	/// <summary>
	/// Sets the Russian language.
	/// </summary>
	public void SetRussianLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.RUSSIAN);
	}

	/// <summary>
	/// Sets the Japanese language.
	/// </summary>
	public void SetJapaneseLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.JAPANESE);
	}

	/// <summary>
	/// Sets the ChineseTraditional language.
	/// </summary>
	public void SetChineseTraditionalLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.CHINESE_TRADITIONAL);
	}

	/// <summary>
	/// Sets the ChineseSimplified language.
	/// </summary>
	public void SetChineseSimplifiedLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.CHINESE_SIMPLIFIED);
	}

	/// <summary>
	/// Sets the Korean language.
	/// </summary>
	public void SetKoreanLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.KOREAN);
	}

	/// <summary>
	/// Sets the Arabic language.
	/// </summary>
	public void SetArabicLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.ARABIC);
	}

	/// <summary>
	/// Sets the Turkish language.
	/// </summary>
	public void SetTurkishLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.TURKISH);
	}

	/// <summary>
	/// Sets the Dutch language.
	/// </summary>
	public void SetDutchLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.DUTCH);
	}

	/// <summary>
	/// Sets the Norwegian language.
	/// </summary>
	public void SetNorwegianLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.NORWEGIAN);
	}

	/// <summary>
	/// Sets the Swedish language.
	/// </summary>
	public void SetSwedishLanguage()
	{
		ActionOnSetLanguage (LanguageManager.Languages.SWEDISH);
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start();
	}

	/// <summary>
	/// Method invoked at frame update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}

	/// <summary>
	/// Method invoked soon after object initialization.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
	}

	#endregion

	#region Private methods

	private void ActionOnSetLanguage(LanguageManager.Languages language)
	{
		if (LanguageManager.Instance != null)
		{
			LanguageManager.Instance.ChangeLanguage(language);
		}

		HidePopUpWindowWithSuccess();

		if (PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue != null)
		{
			PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue.HidePopUpWindowWithSuccess();
			PopUpManager.Instance.ShowOptionsMenuPopup();
		}
	}

	#endregion
}
