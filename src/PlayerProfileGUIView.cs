/*
 * Drives the player profile screen. Public setters fill the name and company input fields and the
 * rank and level texts. They also pick the company icon and player photo sprites by index from
 * shared collections. Start shows the rank, aligns the labels for the current language and
 * subscribes two handlers to OnLanguageChange, and OnDestroy removes the same pair. While Arabic
 * is active, each input's text is copied into a companion Text through Conversions.ReverseString,
 * and the two colors are swapped so only one of the pair uses the normal color.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;




public class PlayerProfileGUIView : View
{
	#region Private serializable fields

	[Header("Player information fields")]
	[SerializeField] private InputField nameInputField;
	[SerializeField] private InputField companyInputField;
	[SerializeField] private Text      rankFieldText;
	[SerializeField] private Text      levelFieldText;
	
	/// <summary>
	/// Companion labels for Arabic mode; InputFieldValueChangeReaction always sets their color and
	/// contents opposite to the matching input field.
	/// </summary>
	[SerializeField] private Text      displayedArabicNameText;
	[SerializeField] private Text      displayedArabicCompanyText;
	
	[Header("Picture fields")]
	[SerializeField] private Image companyIconImage;
	[SerializeField] private Image playerPhotoImage;

	[Header("Fields color")]
	[SerializeField] private Color       normalTextColor;
	/// <summary>
	/// Every label here gets the same anchor from SetLabelsCollectionAlignment: upper right in
	/// Arabic, upper left otherwise.
	/// </summary>
	[SerializeField] private List<Text>  labelsCollectionToSetAlignment = new List<Text>();

	/// <summary>
	/// Given to whichever member of an input/companion pair is not the one displaying text;
	/// defaults to white.
	/// </summary>
	[SerializeField] private Color arabicModeInvisibleTextColor = Color.white;
	
	#endregion


	#region Properties

	// - Player information fields:
	public InputField NameInputField    { get { return this.nameInputField;    } }
	public InputField CompanyInputField { get { return this.companyInputField; } } 	
	private Text RankFieldText          { get { return this.rankFieldText;     } }
	private Text LevelFieldText         { get { return this.levelFieldText;    } }
	
	private Text DisplayedArabicNameText    { get { return this.displayedArabicNameText;    } }
	private Text DisplayedArabicCompanyText { get { return this.displayedArabicCompanyText; } }
	
	private List<Text> LabelsCollectionToSetAlignment { get { return this.labelsCollectionToSetAlignment; } }
	
	// - Picture fields:
	private Image CompanyIconImage { get { return this.companyIconImage; } }
	private Image PlayerPhotoImage { get { return this.playerPhotoImage; } }

	// - Fields color
	private Color NormalTextColor { get { return this.normalTextColor; } }
	private Color ArabicModeInvisibleTextColor { get { return this.arabicModeInvisibleTextColor; } }
	
	#endregion


	#region Public methods

	public void SetPlayerInformation(string name, string company, string rank, int level)
	{
		// - Setting existent player name and company name...
		this.SetPlayerName(name);
		this.SetCompanyName(company);
		
		// - Setting the rank and level fields with the proper texts...
		this.RankFieldText.text = rank;
		// The stored level is shown one higher, so level 0 displays as "1" and level 6 as "7".
		this.LevelFieldText.text = (level + 1).ToString();
	}

	public void SetUserInputFieldsInteractibility(bool state)
	{
		this.NameInputField.interactable = state;
		this.CompanyInputField.interactable = state;
	}

	/// <summary>
	/// The index goes straight into the shared icon list; a value outside 0..Count-1 makes the List
	/// indexer throw ArgumentOutOfRangeException.
	/// </summary>
	public void SetCompanyIcon(int index)
	{
		List<Sprite> companyIconsCollection = CompanyIconManager.Instance.CompanyIcons;
		this.CompanyIconImage.sprite = companyIconsCollection[index];
	}

	public void SetPlayerProfilePhoto(int index)
	{
		// Same indexing rule as SetCompanyIcon, applied to the collection SpritesManager returns.
		List<Sprite> playerPhotoCollection = SpritesManager.Instance.GetPlayerPhotoCollection();
		this.PlayerPhotoImage.sprite = playerPhotoCollection[index];
	}

	public void SetPlayerName(string name)
	{
		this.NameInputField.text = name;
	}

	public void SetCompanyName(string company)
	{
		this.CompanyInputField.text = company;
	}
	
	public void OnNameInputFieldValueChange()
	{
		this.InputFieldValueChangeReaction(this.NameInputField, this.DisplayedArabicNameText);
	}

	public void OnCompanyInputFieldValueChange()
	{
		this.InputFieldValueChangeReaction(this.CompanyInputField, this.DisplayedArabicCompanyText);
	}

	public void ResetAllInputFields()
	{
		// Clearing name and company first makes AreFieldsFilledIn false, so the following
		// UpdatePlayerRankField replaces the empty rank with the rank name for level 0, while the
		// level text becomes "1".
		this.SetPlayerInformation(string.Empty, string.Empty, string.Empty, 0);
		this.UpdatePlayerRankField();
	}

	public bool AreFieldsFilledIn()
	{
		// Only the exact empty string counts as missing, so a name made of a single space passes.
		return ((this.NameInputField.text != string.Empty) && 
				(this.CompanyInputField.text != string.Empty));
	}
	
	public void UpdatePlayerRankField()
	{
		// With both fields set, the rank follows Player.Instance.CurrentLevel; otherwise the
		// level-0 rank name is shown, as for a profile still being filled in.
		if(this.AreFieldsFilledIn())
			this.RankFieldText.text = PlayerSettings.Instance.GetRanksName(Player.Instance.CurrentLevel);
		else
			this.RankFieldText.text = PlayerSettings.Instance.GetRanksName(0);
	}
	#endregion

	
	#region Unity methods

	protected override void Start () 
	{
		// - Executing the base start method...
		base.Start();
		
		// - Updating the player rank field...
		this.UpdatePlayerRankField();
		
		// - Setting the alignment of the texts collection based on the current language...
		this.SetLabelsCollectionAlignment();

		// - Attach to events...
		this.AttachToEvents();
	}
	
	protected override void Update () 
	{
		// - Executing the base update method...
		base.Update();	
	}
	
	protected override void Awake() 
	{	
		base.Awake();
	}

	/// <summary>
	/// Detaching also runs if Start never attached; removing a delegate that is not in the event's
	/// list leaves the event unchanged.
	/// </summary>
	protected override void OnDestroy()
	{
		// - Executing the base destroy method...
		base.OnDestroy();
		
		// - Detach from the events...
		this.DetachFromEvents();
	}

	#endregion

	#region Private methods

	/// <summary>
	/// A language switch re-aligns the labels and reloads the rank name in the new language;
	/// DetachFromEvents must remove exactly this pair.
	/// </summary>
	private void AttachToEvents()
	{
		GameplayActions.Instance.OnLanguageChange += this.SetLabelsCollectionAlignment;
		GameplayActions.Instance.OnLanguageChange += this.UpdatePlayerRankField;
	}

	private void DetachFromEvents()
	{
		GameplayActions.Instance.OnLanguageChange -= this.SetLabelsCollectionAlignment;
		GameplayActions.Instance.OnLanguageChange -= this.UpdatePlayerRankField;
	}

	private void InputFieldValueChangeReaction(InputField field, Text arabicText)
	{
		// A missing LanguageManager is treated the same as a non-Arabic language.
		if(LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
		{
			// - Correcting the texts and colors for the input and the arabic text...
			field.textComponent.color = this.ArabicModeInvisibleTextColor;
			arabicText.color = this.NormalTextColor;
			// Each change rebuilds the companion text from the whole current input, so it stays in
			// step with every edit, including deletions.
			arabicText.text = Conversions.ReverseString(field.text);
		}
		else
		{
			// - Correcting the texts and colors for the input and the arabic text...
			field.textComponent.color = this.NormalTextColor;
			arabicText.color = this.ArabicModeInvisibleTextColor;
			arabicText.text = string.Empty;
		}
	}

	private void SetLabelsCollectionAlignment()
	{
		// Upper left is the default, and it is also used when LanguageManager is missing.
		TextAnchor alignment = TextAnchor.UpperLeft;

		// - If the actual language is Arabic then sets the alignment to the right, otherwise to the left...
		if(LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
			alignment = TextAnchor.UpperRight;

		// - Setting the alignment of all the texts of the labels collection...
		foreach(Text text in this.LabelsCollectionToSetAlignment)
		{
			text.alignment = alignment;
		}	
	}
	
	#endregion
}
