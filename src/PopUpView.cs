/*
 * Holds a pop-up's message and header texts and lets callers set them. On the first Update it runs
 * the message through LanguageManager once. The flag set at the end of that pass stops it from
 * running again, so text assigned after the first Update is shown as given.
 */
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class PopUpView : View
{
	//--------------------------------------------------
	// References
	//--------------------------------------------------
	[FormerlySerializedAs("popUpMessageGraphic")]
	[SerializeField]
	Text popUpMessageText;
	[SerializeField]
	Text popUpHeaderText;
	
	//--------------------------------------------------
	// Arabic language settings
	//--------------------------------------------------
	[SerializeField]
	float messageTextWidthForArabicLanguageMultiplier = 1.0f;
	
	//--------------------------------------------------
	// Getters and setters
	//--------------------------------------------------
	public Text PopUpMessageText
	{
		get { return popUpMessageText;}
	}
	public Text PopUpHeaderText
	{
		get { return popUpHeaderText;}
	}
	
	/// <summary>
	/// This multiplier is passed, together with the message Text, only to the second formatting
	/// call in Update; the first call gets a fixed 1.0 and no Text.
	/// </summary>
	float MessageTextWidthForArabicLanguageMultiplier
	{
		get { return messageTextWidthForArabicLanguageMultiplier;}
	}
	
	bool IsTextSettupedJaKurwaPierdoleKurwaKorektly {
		get;
		set;
	}
	
	//--------------------------------------------------
	// Interface methods
	//--------------------------------------------------
	public void SetPopUpMessage(string text)
	{		
		// Both setters skip silently when the Text reference is not assigned.
		if(PopUpMessageText != null)
		{
			PopUpMessageText.text = text;
		}
	}
	
	public void SetPopUpHeader(string text)
	{		
		if(PopUpHeaderText != null)
		{
			PopUpHeaderText.text = text;
		}
	}
	
	//--------------------------------------------------
	// MonoBehaviour extensions
	//--------------------------------------------------
	public override void Initialize()
	{
		base.Initialize();
	}
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
	}
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
		
		// SPROBUJ SFORMATOWAC TEKST
		if(!IsTextSettupedJaKurwaPierdoleKurwaKorektly)
		{
			// Ustawia tekst poprzez language managera
			if(PopUpMessageText != null)
			{
				// Jesli tekst jest keyem, formatuje
				PopUpMessageText.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(PopUpMessageText.text, null, 1.0f);
				
				// Sprobuj dostosowac sentencje do jezyka
				PopUpMessageText.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(
					PopUpMessageText.text, 
					PopUpMessageText, 
					MessageTextWidthForArabicLanguageMultiplier);
			}
			
			// The flag is set even when the message Text is missing, so the formatting pass is
			// attempted only once per view.
			IsTextSettupedJaKurwaPierdoleKurwaKorektly = true;
		}
		
	}
	protected override void Awake ()
	{
		base.Awake();
	}
}
