/*
 * Adjusts its own transform once in Start, after every Awake: it scales the object, offsets its
 * position in world space and sets its local rotation from Inspector values.
 */
using UnityEngine;



public class SetStartTransformProperties : PropertiesCache

{



    #region Settings



    [SerializeField]

    private float scaleFactor = 1;



    [Space(10)]

    [SerializeField]

    private Vector3 startPositionOffset = new Vector3();

    [SerializeField]

    private Vector3 startLocalRotation = new Vector3();



    #endregion Settings





    #region Properties



    private float ScaleFactor

    {

        get { return scaleFactor; }

    }



    private Vector3 StartPositionOffset

    {

        get { return startPositionOffset; }

    }

    private Vector3 StartLocalRotation

    {

        get { return startLocalRotation; }

    }



    #endregion Properties





    #region Methods



    protected override void Start()

    {

        base.Start();



        // Multiplies the current scale, so localScale (1, 2, 1) with a factor of 2 becomes (2, 4,
        // 2).
        transform.localScale *= ScaleFactor;

        transform.position += StartPositionOffset;

        // Replaces the local rotation outright instead of adding to it.
        transform.localEulerAngles = StartLocalRotation;

    }

    protected override void Update()

    {

        base.Update();

    }

    protected override void Awake()

    {

        base.Awake();

    }



    #endregion Methods



}
