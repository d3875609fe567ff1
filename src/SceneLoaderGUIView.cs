using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SceneLoaderGUIView : View
{
	[Header("References")]
	[SerializeField]
	Text tipLabel;
	
	[Space(10)]
	[SerializeField]
	LoadingScreenImageLayout[] imageLayouts;
	[SerializeField]
	Sprite[] screenshotsCollection;
	
	[Space(10)]
	[SerializeField]
	GameObject androidLoadingIndicator;
	[SerializeField]
	GameObject iOSLoadingIndicator;
	

	//--------------------------------------------------
	// Getters/Setters
	//--------------------------------------------------
	Text TipLabel{
		get { return tipLabel; }
	}
		
	LoadingScreenImageLayout[] ImageLayouts{
		get { return imageLayouts; }
	}
	
	Sprite[] ScreenshotsCollection{
		get { return screenshotsCollection; }
	}
	
	GameObject AndroidLoadingIndicator{
		get { return androidLoadingIndicator; }
	}	
	
	GameObject IOSLoadingIndicator{
		get { return iOSLoadingIndicator; }
	}
	
	//--------------------------------------------------
	// Interface methods
	//--------------------------------------------------
	public void SetNewTip(string localizationKey)
	{
		TipLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(localizationKey);
	}
	//--------------------------------------------------
	// MonoBehaviour extensions
	//--------------------------------------------------
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
	}
	
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
	}
	protected override void Awake ()
	{
		base.Awake();
		
		SetRandomLoadingScreenImages(Random.Range(0,ImageLayouts.Length));
		
		// Funkcjonalnosc ustawia odrozniajaca animke dla systemow mobilnych
		// i testujacych
		SetLoadingIconIndicator();
	}
	
	//--------------------------------------------------
	// My methods
	//--------------------------------------------------
	void SetRandomLoadingScreenImages(int layoutIndex)
	{
		ImageLayouts[layoutIndex].gameObject.SetActive(true);
		
		Image[] positions = ImageLayouts[layoutIndex].ImagesPositions;
		
		// Stworz tablice z indeksami
		List<int> indexes = new List<int>();
		
		// Jesli brakuje screenshotow, ostrzegaj
		if(ScreenshotsCollection.Length < positions.Length)
		{
			Debug.Log("Loading screen: not enough loading screenshots provided for displaying");
			return;
		}
		
		// Dla kazdej pozycji wylosuj losowy screenshot
		for(int i = 0; i < positions.Length; ++i)
		{
			// Wylosuj screenshoty
			int randomIndex = Random.Range(0, ScreenshotsCollection.Length);
			
			// Jesli screenshot wystepuje w liscie, wylosuj nowy
			if(indexes.Contains(randomIndex))
			{
				--i;
				continue;
			}
			
			// Ustaw screenshot
			positions[i].sprite = ScreenshotsCollection[randomIndex];
			
			// Dodaj wyglosowanego kandydata
			indexes.Add(randomIndex);
		}
	}
	
	void SetLoadingIconIndicator()
	{
		// For now, only one indicator is displayed
		AndroidLoadingIndicator.SetActive(false);
		IOSLoadingIndicator.SetActive(false);
		
		// When GUI is in editor, display iOS
		if(!Application.isMobilePlatform)
		{
			IOSLoadingIndicator.SetActive(true);
			return;
		}
		
		// Mobile platforms
		AndroidLoadingIndicator.SetActive(true);
	}
}
