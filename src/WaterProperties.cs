/*
 * Publishes the water surface height through a static Instance: Awake assigns Instance, and Start
 * records the transform's world y as WaterLevel.
 */
using UnityEngine;



/// <summary>

/// Szablon wody

/// </summary>

public class WaterProperties : PropertiesCache

{



    #region Fields



    private float waterLevel;



    #endregion Fields





    #region Properties



    public static WaterProperties Instance { get; private set; }



    public float WaterLevel

    {

        private set

        {

            this.waterLevel = value;

        }



        get

        {

            return this.waterLevel;

        }

    }



    #endregion Properties





    #region Methods



    protected override void Start()

    {

        base.Start();



        // Read once, so moving the water later does not update it, and any read before Start sees
        // 0.
        WaterLevel = this.transform.position.y;

    }

    protected override void Update()

    {

        base.Update();

    }

    protected override void Awake()

    {

        base.Awake();



        Instance = this;

    }



    #endregion Methods



}
