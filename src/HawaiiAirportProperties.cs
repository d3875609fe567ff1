/*
 * Drives the colour of one Hawaii airport marker image: Awake caches the Image on the same
 * GameObject, and SetState paints it with the visited or unvisited colour. The display name comes
 * from passing the airport's enum name to LanguageManager.
 */
using UnityEngine.UI;

using UnityEngine;




public class HawaiiAirportProperties : PropertiesCache

{



    #region Settings



    [Header("Settings")]

    [SerializeField]

    private HawaiiAirportsManager.AirportsType airportType;



    [Space(10)]

    [SerializeField]

    private Color airportUnvisitedColor = Color.gray;

    [SerializeField]

    private Color airportVisitedColor = Color.green;



    #endregion Settings





    #region Properties



    public HawaiiAirportsManager.AirportsType AirportType

    {

        get

        {

            return airportType;

        }

    }

    public string AirportFullName

    {

        get

        {

            // The enum member's name is the lookup text, so renaming a member changes which text
            // is fetched.
            return LanguageManager.Instance.GetFinalTextForCurrentLanguage(this.AirportType.ToString());

        }

    }

    private Image MarkerGraphics { get; set; }

    private Color AirportUnvisitedColor

    {

        get

        {

            return airportUnvisitedColor;

        }

    }

    private Color AirportVisitedColor

    {

        get

        {

            return airportVisitedColor;

        }

    }



    #endregion Properties





    #region Methods



    public void SetState(bool state)

    {

        // Needs Awake to have cached the Image first; true paints airportVisitedColor and false
        // paints airportUnvisitedColor.
        MarkerGraphics.color = state ? AirportVisitedColor : AirportUnvisitedColor;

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



        MarkerGraphics = GetComponent<Image>();

    }



    #endregion Methods



}
