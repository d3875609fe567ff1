using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public class PopUpController : Controller
{
	[SerializeField]
	ScreenFadeController popUpWindowController;
	[SerializeField]
	bool slowMotionOnDisplay = true;
	[SerializeField]
	bool blockGameGUILayoutsControls = true;
	
	Coroutine popUpHideTimerCoroutine;
	
	//--------------------------------------------------
	// Getters/Setters
	//--------------------------------------------------
	public ScreenFadeController PopUpWindowController{
		get { return popUpWindowController; }
	}
	
	public bool BlockGameGUILayoutsControls{
		get { return blockGameGUILayoutsControls; }
	}
	
	bool SlowMotionOnDisplay{
		get { return slowMotionOnDisplay; }
	}
	
	/// <summary>
	/// Action-akcja, ktora wywola sie podczas wyswietlenia popupu
	/// </summary>
	Action DisplayAction {
		get;
		set;
	}
	
	/// <summary>
	/// Action-akcja, ktora wywola sie podczas sukcesu
	/// </summary>
	Action SuccessAction {
		get;
		set;
	}
	
	/// <summary>
	/// Action-akcja, ktora wywola sie podczas niepowodzenia
	/// </summary>
	Action FailAction {
		get;
		set;
	}
	
	/// <summary>
	/// Gets the pop up message text.
	/// </summary>
	/// <returns>The pop up message text.</returns>
	public Text GetPopUpMessageText()
	{
		return ((PopUpView)CurrentView).PopUpMessageText;
	}
	
	//--------------------------------------------------
	// Action management methods
	//--------------------------------------------------
	/// <summary>
	/// Metoda podpinajaca wybrana metode pod notyfikacje 
	/// o wyswietleniu popUpa
	/// </summary>
	public void AttachToDisplayEvent(Action method)
	{	
		DisplayAction += method;
	}
	
	/// <summary>
	/// Metoda podpinajaca wybrana metode pod notyfikacje 
	/// o przejsciu pomyslnym popUpa
	/// </summary>
	public void AttachToSuccessEvent(Action method)
	{	
		SuccessAction += method;
	}
	
	/// <summary>
	/// Metoda podpinajaca wybrana metode pod notyfikacje 
	/// o przejsciu niepomyslnym popUpa
	/// </summary>
	public void AttachToFailEvent(Action method)
	{	
		FailAction += method;
	}
	
	//--------------------------------------------------
	// Interface methods
	//--------------------------------------------------
	public void SetPopUpMessage(string text)
	{
		((PopUpView)CurrentView).SetPopUpMessage(text);
	}
	
	public void SetPopUpHeader(string text)
	{
		((PopUpView)CurrentView).SetPopUpHeader(text);
	}
	
	public void SetPopUpTimeOut(float time)
	{
		((PopUpModel)CurrentModel).SetPopUpTimeOut(time);
	}
	
	public virtual void ShowPopUpWindow()
	{
		// jesli wyswietlane informacje, a nie slow motion
		if(SlowMotionOnDisplay && !GameMaster.Instance.SlowMotion)
		{
			((PopUpModel)CurrentModel).SetDisplayInformationTimeScale();
		}
		
		PopUpWindowController.FadeIn(true);
		NotifyAboutPopUpDisplayAction();
		
		// jesli ma znikac po czasie, to uruchom metode
		HidePopUpAfterTime();
	}
	
	public virtual void HidePopUpWindowWithSuccess()
	{
		HidePopUpWindow();
		NotifyAboutPopUpSuccess();
		DetachFromEvents();
	}
	
	public virtual void HidePopUpWindowWithFail()
	{
		HidePopUpWindow();
		NotifyAboutPopUpFail();
		DetachFromEvents();
	}
	
	/// <summary>
	/// Metoda tylko anuluje, wywoluje pomocnicze metody
	/// </summary>
	public virtual void CancelPopUpWindow()
	{
		HidePopUpWindow();
		DetachFromEvents();
	}
	
	public virtual void HandleBackButtonInput()
	{
		HidePopUpWindowWithSuccess();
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
		SubscribeToEvents();
	}
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
		
	}
	protected override void Awake ()
	{
		base.Awake();
	}
	
	protected override void OnDestroy()
	{
		base.OnDestroy();
		UnsubscribeFromEvents();
	}
	
	//--------------------------------------------------
	// My methods
	//--------------------------------------------------
	void SubscribeToEvents()
	{
		GameplayInputActions.Instance.OnBackButton += HandleBackButtonInput;
	}
	
	void UnsubscribeFromEvents()
	{
		GameplayInputActions.Instance.OnBackButton -= HandleBackButtonInput;
	}
	
	void HidePopUpAfterTime()
	{
		float time = ((PopUpModel)CurrentModel).PopUpTimeOut;
		if(time > 0)
		{
			popUpHideTimerCoroutine = StartCoroutine(HandlePopUpHideTimer(time));
		}
	}
	
	IEnumerator HandlePopUpHideTimer(float displayTime)
	{
		float time = displayTime;
		while(time > 0)
		{
			time -= Time.unscaledDeltaTime;
			yield return null;
		}
		
		// popUp automatycznie przechodzi!
		HidePopUpWindowWithSuccess();
	}
	
	void HidePopUpWindow()
	{
		if(popUpHideTimerCoroutine != null)
		{
			StopCoroutine(popUpHideTimerCoroutine);
			popUpHideTimerCoroutine = null;
		}
		if(!GameMaster.Instance.GamePaused && SlowMotionOnDisplay)
		{
			((PopUpModel)CurrentModel).SetDefaultTimeScale();
		}
		PopUpWindowController.FadeOut(false);
		
		
		// Jezeli nie istnieje aktualny PopUpController, niszczy
		// obiekt po zakonczeniu zanikania
		if(PopUpManager.Instance.CurrentPopUpController == null)
		{
			Destroy(gameObject, PopUpWindowController.GetFadeHideTime());
		}
		else
		{
			// W przeciwnym razie niszczy obiekt od razu
			Destroy(gameObject);
		}
	}
	
	void NotifyAboutPopUpDisplayAction()
	{
		if(DisplayAction != null)
		{
			DisplayAction();
		}
		
		GameplayGUIActions.Instance.NotifyOnPopUpDisplay();
	}
	
	void NotifyAboutPopUpSuccess()
	{
		if(SuccessAction != null)
		{
			SuccessAction();
		}
		
		GameplayGUIActions.Instance.NotifyOnPopUpSuccess();
	}
	
	void NotifyAboutPopUpFail()
	{
		if(FailAction != null)
		{
			FailAction();
		}
		
		GameplayGUIActions.Instance.NotifyOnPopUpFail();
	}
	
	void DetachFromEvents()
	{
		DisplayAction = null;
		SuccessAction = null;
		FailAction = null;
	}
}
