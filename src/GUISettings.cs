/*
 * Scene-wide GUI configuration published through a static Instance set in Awake: fade curves, the
 * telephone and tablet GUI objects, layer numbers, timing values and the current HUD fade mode.
 * Only the fade mode changes at run time. SwitchHUDHidingModeToNextOne cycles it, and Save and
 * Load persist it as a single 32-bit integer.
 */
using UnityEngine;

using System;



public class GUISettings : PropertiesCache, ISave

{



    public enum GUIFadeType

    {

        NONE = 0,

        FADE_CONTROLS,

        FADE_ALL,

    }



    #region Settings



    /// <summary>
    /// Per the tooltip, curve X is time and Y is visibility from 0 to 1; the same holds for
    /// fadeInProcess.
    /// </summary>
    [Tooltip("X - czas, Y - wartosc widocznosci (min: 0; max: 1)")]

    [SerializeField]

    private AnimationCurve fadeOutProcess;

    [Tooltip("X - czas, Y - wartosc widocznosci (min: 0; max: 1)")]

    [SerializeField]

    private AnimationCurve fadeInProcess;



    [Space(10)]

    [SerializeField]

    private GameObject telephoneGUI;

    [SerializeField]

    private GameObject tabletGUI;



    [Space(10)]

    [SerializeField]

    private int guiLayer;

    [SerializeField]

    private int ignoreLayer;



    [SerializeField]

    private float inactiveTimeToFade = 3;



    [Space(10)]

    [SerializeField]

    private float informationPopUpTimeScale = 0.1f;

    [SerializeField]

    private float playerMessageTimeScale = 0.1f;



    /// <summary>
    /// The only persisted setting, and the Inspector value stays in place when no save data is
    /// read, because SetDefaultData leaves it alone.
    /// </summary>
    [SerializeField]

    private GUIFadeType currentGUIFadeType = GUIFadeType.FADE_CONTROLS;



    [Space(10)]

    [SerializeField]

    private float timeToCallActionOnPointerDown = 2;

    [SerializeField]

    private float timeToShowSuccessEndScreen = 4;

    [SerializeField]

    private float timeToShowFailEndScreen = 4;



    #endregion Settings





    #region Properties



    public static GUISettings Instance { get; private set; }



    public float InactiveTimeToFade

    {

        get

        {

            return inactiveTimeToFade;

        }

    }



    public AnimationCurve FadeOutProcess

    {

        get

        {

            return fadeOutProcess;

        }

    }

    public AnimationCurve FadeInProcess

    {

        get

        {

            return fadeInProcess;

        }

    }

    public GameObject TelephoneGUI

    {

        get

        {

            return telephoneGUI;

        }

    }

    public GameObject TabletGUI

    {

        get

        {

            return tabletGUI;

        }

    }



    public float InformationPopUpTimeScale

    {

        get

        {

            return informationPopUpTimeScale;

        }

    }

    public float PlayerMessageTimeScale

    {

        get

        {

            return playerMessageTimeScale;

        }

    }



    public GUIFadeType CurrentGUIFadeType

    {

        get

        {

            return currentGUIFadeType;

        }

        set

        {

            currentGUIFadeType = value;

        }

    }



    public float TimeToCallActionOnPointerDown

    {

        get

        {

            return timeToCallActionOnPointerDown;

        }

    }



    public float TimeToShowFailEndScreen

    {

        get

        {

            return timeToShowFailEndScreen;

        }

    }



    public float TimeToShowSuccessEndScreen

    {

        get

        {

            return timeToShowSuccessEndScreen;

        }

    }

    public int GUILayer

    {

        get

        {

            return guiLayer;

        }

    }

    public int IgnoreLayer

    {

        get

        {

            return ignoreLayer;

        }

    }



    #endregion Properties





    #region Methods



    public void SwitchHUDHidingModeToNextOne()

    {

        // Counts the enum's names, 3 here, so the cycle relies on the values running 0, 1, 2 with
        // no gaps.
        int hidingModesCount = Enum.GetNames(typeof(GUIFadeType)).Length;

        int currentHidingMode = (int)CurrentGUIFadeType;



        //Nastepny stan, zaczynajac od poczatku, jezeli przekroczony indeks

        currentHidingMode = (currentHidingMode + 1) % hidingModesCount;



        // NONE (0) moves to FADE_CONTROLS (1), and FADE_ALL (2) wraps back to NONE because (2 + 1)
        // % 3 = 0.
        CurrentGUIFadeType = (GUIFadeType)currentHidingMode;

    }



    public void Load(System.IO.BinaryReader binaryReader)

    {

        if (binaryReader == null)

        {

            return;

        }



        SetDefaultData();



        try

        {

            // The integer is cast without a range check, so whatever number the file holds becomes
            // the mode.
            this.CurrentGUIFadeType = (GUIFadeType)binaryReader.ReadInt32();

        }

        catch (System.Exception e)

        {

            Debug.Log("[QualityManager] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");

        }

    }

    public void Save(System.IO.BinaryWriter binaryWriter)

    {

        if (binaryWriter == null)

        {

            return;

        }



        // Written as an int so that ReadInt32 in Load reads back the same four bytes.
        binaryWriter.Write((int)CurrentGUIFadeType);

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



        // Assigned after base.Awake, so code that reads Instance before this object's Awake sees
        // null.
        Instance = this;

    }



    /// <summary>
    /// Empty, so when the read in Load fails, the fade mode keeps its current value.
    /// </summary>
    private void SetDefaultData()

    {



    }



    #endregion Methods



}
