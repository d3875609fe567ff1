using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using RTLService;

/// <summary>
/// Wszystkie potrzebne metody i zmienne odpowiedzialne za wyswietlanie tekstu na ekranie w danym jezyku.
/// </summary>
public class LanguageManager : PropertiesCache, ISave
{
  // Public

    #region SystemLanguageConversion
    /// <summary>
    /// Obiekt odpowiedzialny za konwersje jezyka systemowego na jezyk dostepny w grze.
    /// </summary>
    [Serializable]
    public class SystemLanguageConversion
    {
        /// <summary>
        /// Jezyk systemowy.
        /// </summary>
        [SerializeField]
        private SystemLanguage systemLanguage;

        /// <summary>
        /// Jezyk w grze.
        /// </summary>
        [SerializeField]
        private Languages gameLanguage;

        #region Properties

        /// <summary>
        /// Jezyk systemowy.
        /// </summary>
        public SystemLanguage CurrentSystemLanguage
        {
            get
            {
                return this.systemLanguage;
            }
        }

        /// <summary>
        /// Dostepny w grze jezyk.
        /// </summary>
        public Languages GameLanguage
        {
            get
            {
                return this.gameLanguage;
            }
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Wszystkie dostepne jezyki w grze. Uwaga: Trzymac laduzeia, ktorych nie uzywamy na koncu enumeratora, bo inaczej streama ksotra, co przeczytala wartosc z ostatniego wskazania enumeratora nie bedzie
    /// wiedziala o jaki to jezyk chodzilo.
    /// </summary>
    public enum Languages
    {
        ENGLISH,
        POLISH,
        GERMAN,
        SPANISH,
        FRENCH,
        ITALIAN,
        PORTUGUESE,
        RUSSIAN,
        JAPANESE,
        CHINESE_TRADITIONAL,
        CHINESE_SIMPLIFIED,
        KOREAN,
        ARABIC,
        TURKISH,
        DUTCH,
        NORWEGIAN,
        SWEDISH,
    }

    /// <summary>
    /// Property Instance. Uwaga: Property jest ustawiony na public jedynie do odczytu.
    /// </summary>
    public static LanguageManager Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// Aktualny jezyk w grze.
    /// </summary>
    public Languages CurrentLanguage
    {
        get
        {
            return this.currentLanguage;
        }
        set
        {
            this.currentLanguage = value;
        }
    }

    /// <summary>
    /// Domyslny jezyk, United States, jakby cos zawiodlo w trakcie pobierania danych. Nalezy uzyc tego w ostatecznosci.
    /// </summary>
    public Languages DefaultLanguage
    {
        get
        {
            return this.defaultLanguage;
        }
        set
        {
            this.defaultLanguage = value;
        }
    }

    /// <summary>
    /// Kolekcja odpowiedzialna za konwersje jezyka systemowego na jezyk dostepny w grze.
    /// </summary>
    public List<SystemLanguageConversion> SystemLanguageConversionsCollection
    {
        get
        {
            return this.systemLanguageConversionsCollection;
        }
        set
        {
            this.systemLanguageConversionsCollection = value;
        }
    }

    /// <summary>
    /// Wszystkie języki z pliku CSV.
    /// </summary>
    public Language[] LanguageCollection
    {
        get
        {
            return this.languageCollection;
        }
        set
        {
            this.languageCollection = value;
        }
    }

    /// <summary>
    /// Domyslna dlugosc labelki dla jezyka Arabskiego, ktore jest niedostepne dynamiczne w voice over.
    /// </summary>
    public float DefaultArabicLabelWidth
    {
        get
        {
            return this.defaultArabicLabelWidth;
        }
        set
        {
            this.defaultArabicLabelWidth = value;
        }
    }

    /// <summary>
    /// Zbior wszystkich wartosci dla aktualnego jezyka.
    /// </summary>
    private Dictionary<string, string> CurrentLanguageData
    {
        get
        {
            return this.currentLanguageData;
        }
    }
  // Main methods

    /// <summary>
    /// Ten enum odpowiada tylko za zmiane ustawienia jezyka.
    /// </summary>
    /// <param name="binaryReader">Czytnik.</param>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        this.SetDefaultData();

        try
        {
            // Zwracamy indeks naszego enuma.
            this.ChangeLanguage((Languages)binaryReader.ReadInt32());
        }
        catch (Exception e)
        {
            Debug.Log("[LanguageManager] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");
        }
    }

    /// <summary>
    /// Ten enum odpowiada tylko za zmiane ustawienia jezyka.
    /// </summary>
    /// <param name="binaryWriter">Pisarz.</param>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        // Zapisujemy wartosc indeksu.
        binaryWriter.Write((int)this.CurrentLanguage);
    }

    /// <summary>
    /// Zmienia slownik lokalnich wartosci.
    /// </summary>
    /// <param name="type">Typ enuma jezyka.</param>
    public void ChangeLanguage(Languages type)
    {
        this.CurrentLanguageData.Clear();

        // Aktualizujemy wartosc enuma odpowiedzialnego za jezyk.
        this.CurrentLanguage = type;

        // Zczytujemy wartosci kluczy dla danego jezyka.
        Language languageToLoad = this.LanguageCollection[(int)this.CurrentLanguage];
        Dictionary<string, string> loadedData = new Dictionary<string, string>();

        // Dodajemy do jednego Dictionary wszystkie wartosci zczytane z pliku/plikow csv dla danego jezyku.
        foreach (CSVImportSettings newSettings in languageToLoad.LanguageSettings)
        {
            loadedData.Clear();

            loadedData = CSVReader.LoadData(newSettings.TextFile, newSettings.ColunmIndex, newSettings.LinesToSkip);

            this.InsertValuesToDictionary(this.CurrentLanguageData, loadedData);
        }

        if (GameplayActions.Instance != null)
        {
            GameplayActions.Instance.NotifyOnLanguageChange();
        }
    }

    /// <summary>
    /// Zwraca finalny tekst dla aktualnego jezyka na podstawie wyszukania klucza.
    /// </summary>
    /// <param name="key">Klucz, ktorego wartosc w aktualnym jezyku szukamy.</param>
    /// <param name="parameters">Parametry, ktore moga byc przyczepione do kluczy tekstowych np. {0},{1},{2}...</param>
    /// <returns>Finalny tekst dla aktualnego jezyka.</returns>
    public string GetFinalTextForCurrentLanguage(string key, params object[] parameters)
    {
        // Usuwamy ewentualny spacje na poczatku oraz koncu alementu.
        key = key != null ? key.Trim() : key;

        // Tymczasowy wynik jest taki sam jak klucz, na wypadek gdyby dane nie byly odpowiednio wczytane.
        string filteredText = key;

        if (string.IsNullOrEmpty(key))
        {
            Debug.Log("Klucz jest niewypelniony. Sprawdz ostatnio dodane obiekty.");
            return filteredText;
        }

        // Jezeli dosta... dobry klucz... to szepnij mistrzowi... ze... klucz?
        if (this.CurrentLanguageData.ContainsKey(key) && !string.IsNullOrEmpty(this.CurrentLanguageData[key]))
        {
            filteredText = string.Format(this.CurrentLanguageData[key], parameters);

            filteredText = this.TryToFormatTextForCurrentLanguage(filteredText);
        }

        return filteredText;
    }

    /// <summary>
    /// Aktualizuje tekst tak aby wyswietlal sie poprawnie we wszystkich jezykach.
    /// </summary>
    /// <param name="text">Text do formatowania.</param>
    /// <param name="currentTextLabel">Text label.</param>
    /// <param name="textWidthMultiplier">Szerokosc tekstu.</param>
    /// <returns>Sformatowany tekst.</returns>
    /// <param name="currentTextLabel">Pole tekstowe.</param>
    /// <param name="textWidthMultiplier">Szerokosc tekstu.</param>
    public string TryToFormatTextForCurrentLanguage(string text, Text currentTextLabel = null, float textWidthMultiplier = 1f)
    {
        // Jezeli jezyk jest arabski to troche go sformatujemy... fakt jest godne polecenia.
        if (this.CurrentLanguage == Languages.ARABIC)
        {
            // Szerokosc pola tekstowego.
            float textLabelSize = this.DefaultArabicLabelWidth;

            if (currentTextLabel != null)
            {
                textLabelSize = currentTextLabel.rectTransform.rect.size.x * textWidthMultiplier;
            }

            // Sformatowany tekst do arabskiego.
            text = RTL.ConvertWordWrap(text, textLabelSize);
        }

        // Zwracamy efekt magii!
        return text;
    }

    /// <summary>
    /// Pobiera wartość enumu dla własnych Languages dla aktualnego jezyka systemu urzadzenia.
    /// </summary>
    /// <returns>Własny język dla jezyka systemu.</returns>
    public Languages GetGameLanguageValueForCurrentDeviceLanguage()
    {
        SystemLanguage gameFinalLanguage = Application.systemLanguage;

        Debug.Log("Current Device Language: " + gameFinalLanguage);

        foreach (SystemLanguageConversion languageConversion in this.SystemLanguageConversionsCollection)
        {
            if (languageConversion.CurrentSystemLanguage == gameFinalLanguage)
            {
                return languageConversion.GameLanguage;
            }
        }

        return this.DefaultLanguage;
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void Start()
    {
        // Bazowa funkcjonalnosc.
        base.Start();
    }

    /// <summary>
    /// Update.
    /// </summary>
    protected override void Update()
    {
        // Bazowa funkcjonalnosc.
        base.Update();

        this.DebugStuff();
    }

    /// <summary>
    /// Awake.
    /// </summary>
    protected override void Awake()
    {
        // Bazowa funkcjonalnosc.
        base.Awake();

        // Inialities.
        LanguageManager.Instance = this;

        this.ChangeLanguage(this.CurrentLanguage);
    }

  // Private

    /// <summary>
    /// Zmienna odpowiadajaca za pobranie danych dla aktualnego jezyka.
    /// </summary>
    [SerializeField]
    private Languages currentLanguage;

    /// <summary>
    /// Domyslny jezyk, United States, jakby cos zawiodlo w trakcie pobierania danych. Nalezy uzyc tego w ostatecznosci.
    /// </summary>
    [SerializeField]
    private Languages defaultLanguage;

    /// <summary>
    /// Zbior wszystkich jezykow dostepnych w grze.
    /// </summary>
    [SerializeField]
    private Language[] languageCollection = new Language[Enum.GetNames(typeof(Languages)).Length];

    /// <summary>
    /// Zbior wszystkich wartosci dla aktualnego jezyka.
    /// </summary>
    private Dictionary<string, string>  currentLanguageData = new Dictionary<string, string>();

    /// <summary>
    /// Zbior te zawiera wszystkie mozliwe konwersje jezyka systemowego na jezyk obecny w grze.
    /// </summary>
    [SerializeField]
    private List<SystemLanguageConversion> systemLanguageConversionsCollection = new List<SystemLanguageConversion>();

    /// <summary>
    /// Domyslna dlugosc labelki dla jezyka Arabskiego, ktore jest niedostepne dynamiczne w voice over.
    /// </summary>
    [SerializeField]
    private float defaultArabicLabelWidth = 5000f;

    /// <summary>
    /// Ustawia na domyśle dane.
    /// </summary>
    private void SetDefaultData()
    {
        this.ChangeLanguage(this.GetGameLanguageValueForCurrentDeviceLanguage());
    }

    /// <summary>
    /// Wczytuje wszystkie wartosci z malego slownika do wiekszego.
    /// </summary>
    /// <param name="target">Docelowy slownik.</param>
    /// <param name="source">Slownik przechowujacy wartosci.</param>
    private void InsertValuesToDictionary(Dictionary<string, string> target, Dictionary<string, string> source)
    {
        // W petli wrzucamy to co tylko sie da do jednego byczego slownika.
        foreach (var anExpensiveWine in source)
        {
            // Jezeli nadal nie widzisz biurka.......
            if (!target.ContainsKey(anExpensiveWine.Key))
            {
                // Jest biurko!
                target.Add(anExpensiveWine.Key, anExpensiveWine.Value);
            }
            else
            {
                Debug.LogError(String.Format("Klucze w plikach sa zdublowane [{0}].", anExpensiveWine.Key));
            }
        }
    }

    /// <summary>
    /// Hmmmm?! :D Cos do debugu.
    /// </summary>
    private void DebugStuff()
    {
        // Przypisujemy bieżacy jezyk na zmienna tymczasowa.
        int tempCurrentLanguageCounter = (int)this.CurrentLanguage;

        // Ilosc wszystkich wersji jezykowych.
        int maxLanguagesCount = this.LanguageCollection.Length;

        // Jezeli wciśniemy ] na klawiaturze, mozemy debugowac zmiany jezyka w oknie unity.
        if (Input.GetKeyDown(KeyCode.RightBracket) && Application.isEditor)
        {
            // Ustawiamy indeks, ktory jednocześnie jest wartocias Current language na aktualna wartosc + 1.
            tempCurrentLanguageCounter = (tempCurrentLanguageCounter + 1) % maxLanguagesCount;
        }
        else if (Input.GetKeyDown(KeyCode.LeftBracket) && Application.isEditor)
        {
            // Ustawiamy indeks, ktory jednocześnie jest wartocias Current language na aktualna wartosc - 1.
            tempCurrentLanguageCounter = tempCurrentLanguageCounter - 1 < 0 ? maxLanguagesCount - 1 : tempCurrentLanguageCounter - 1;
        }

        // Jezeli indeks zostal zmieniony to aktualizujemy jezyki ;).
        if ((int)this.CurrentLanguage != tempCurrentLanguageCounter)
        {
            this.ChangeLanguage((Languages)tempCurrentLanguageCounter);
        }
    }
}
