/*
 * Holds a layer mask set in the Inspector and publishes the component through a static Instance,
 * so other scripts can read the mask without holding a reference.
 */
using UnityEngine;



public class AirplaneGlobalSettings : PropertiesCache

{



    #region Settings

    [SerializeField]

    private LayerMask maskToCheckRelativeHeight;

    #endregion Settings





    #region Properties



    public static AirplaneGlobalSettings Instance { get; private set; }



    public LayerMask MaskToCheckRelativeHeight

    {

        get

        {

            return maskToCheckRelativeHeight;

        }

    }



    #endregion Properties





    #region Methods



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



        // Assigned after base.Awake, so Instance is null until this Awake runs, and if several
        // objects carry the component, the last one to run Awake is kept.
        Instance = this;

    }



    #endregion Methods



}
