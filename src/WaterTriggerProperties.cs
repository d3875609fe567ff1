/*
 * Tracks eight corner points of a box around this transform and how fast each moves, alongside
 * Inspector buoyancy and drag values for other code to read. Awake allocates the arrays and
 * computes the corners once. Each FixedUpdate recomputes them, keeps the previous set and divides
 * the change by a fixed step to get a speed per corner. OnDrawGizmos draws the corners in the
 * editor.
 */
using UnityEngine;



public class WaterTriggerProperties : PropertiesCache

{



    #region Settings



    /// <summary>

    /// Sila wyporu na najwyzszym poziomie wody

    /// </summary>

    [SerializeField]

    private float buoyancy = 1;

    /// <summary>

    /// Sila oporu na najwyzszym poziomie wody

    /// </summary>

    [SerializeField]

    private float drag = 1;



    [SerializeField]

    private float buoyancyYAxisOffset;



    [SerializeField]

    private bool useRawDragValues;

    [SerializeField]

    private bool canCollectWater;



    [SerializeField]

    private float debugSphereRadius = 0.1f;



    #endregion Settings





    #region Fields



    #endregion Fields





    #region Properties



    public float Buoyancy

    {

        get

        {

            return buoyancy;

        }

    }

    public float Drag

    {

        get

        {

            return this.drag;

        }

    }

    public float BuoyancyYAxisOffset

    {

        get

        {

            return buoyancyYAxisOffset;

        }

    }

    public float DebugSphereRadius

    {

        get

        {

            return debugSphereRadius;

        }

    }



    /// <summary>
    /// Only stored here; any value comes from callers.
    /// </summary>
    public float SubmergenceLevel { get; set; }

    public bool UseRawDragValues

    {

        get

        {

            return useRawDragValues;

        }

    }

    public bool CanCollectWater

    {

        get

        {

            return this.canCollectWater;

        }

    }



    public Vector3[] VerticiesSpeeds { get; private set; }

    public Vector3[] ColliderVerticies { get; private set; }

    private Vector3[] LastVerticiesPositions { get; set; }

    /// <summary>
    /// Taken from localScale, so the box is a unit cube scaled by the transform, independent of any
    /// collider's real size.
    /// </summary>
    private Vector3 ColliderSize

    {

        get

        {

            return this.transform.localScale;

        }

    }

    private int BoxVertexCount

    {

        get { return 8; }

    }



    /// <summary>
    /// A constant 0.02 seconds, used as the time between two position samples.
    /// </summary>
    private float CustomFixedDeltaTime

    {

        get

        {

            return 0.02f;

        }

    }



    #endregion Properties





    #region Methods



    #region OnDrawGizmos



    private void OnDrawGizmos()

    {

        if (this.BuoyancyYAxisOffset == 0)

        {

            return;

        }



        // Before Awake has run, as in edit mode, an empty array is made, so every sphere is drawn
        // at the world origin.
        if (ColliderVerticies == null)

        {

            this.ColliderVerticies = new Vector3[this.BoxVertexCount];

        }

        Gizmos.color = Color.red * 2;



        for (int i = 0; i < ColliderVerticies.Length; i++)

        {

            Gizmos.DrawSphere(ColliderVerticies[i], this.DebugSphereRadius);

        }

    }



    #endregion OnDrawGizmos



    private void FixedUpdate()

    {

        // Positions must be updated before speeds, because speeds compare the new set with the one
        // it replaced.
        CheckColliderWorldVerticiesPositions();

        CheckColliderVerticiesSpeeds();

    }





    #region CheckColliderVerticiesWorldPositions



    private void CheckColliderWorldVerticiesPositions()

    {

        Vector3[] worldColliderPositions = new Vector3[this.BoxVertexCount];



        Vector3 extents = this.ColliderSize / 2;

        Vector3 worldPosition = this.transform.position;



        for (int vertex = 0; vertex < this.BoxVertexCount; vertex++)

        {

            float xSide = extents.x * (vertex % 2 == 0 ? -1 : 1);

            // The index picks the corner: even indexes take -x, indexes 0 to 3 take -y, and an
            // index mod 4 below 2 takes +z, while the y offset shifts every corner along
            // transform.up. With localScale (2, 4, 6) and an offset of 0, corner 5 sits at +1
            // right, +2 up and +3 forward.
            float ySide = extents.y * (vertex < 4 ? -1 : 1) + this.BuoyancyYAxisOffset;

            float zSide = extents.z * ((vertex % 4) < 2 ? 1 : -1);



            worldColliderPositions[vertex] =

                                    worldPosition +

                                    (this.transform.right * xSide) +

                                    (this.transform.up * ySide) +

                                    (this.transform.forward * zSide);

        }



        // The old array is kept by reference, which works because each call builds a new array.
        this.LastVerticiesPositions = this.ColliderVerticies;

        this.ColliderVerticies = worldColliderPositions;

    }



    #endregion CheckColliderVerticiesWorldPositions



    #region CheckColliderVerticiesSpeeds



    private void CheckColliderVerticiesSpeeds()

    {

        if (this.ColliderVerticies == null || this.LastVerticiesPositions == null)

        {

            return;

        }



        for (int vertex = 0; vertex < this.ColliderVerticies.Length; vertex++)

        {

            // A corner that moved 0.1 units since the last step gets a speed of 0.1 / 0.02 = 5
            // units per second.
            this.VerticiesSpeeds[vertex] = (this.ColliderVerticies[vertex] - this.LastVerticiesPositions[vertex]) / this.CustomFixedDeltaTime;



        }

    }



    #endregion CheckColliderVerticiesSpeeds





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



        // Gives the first corner computation an array to move into LastVerticiesPositions, and
        // VerticiesSpeeds is allocated here because the speed loop writes into it from the first
        // FixedUpdate on.
        this.ColliderVerticies = new Vector3[this.BoxVertexCount];



        this.VerticiesSpeeds = new Vector3[this.BoxVertexCount];

        CheckColliderWorldVerticiesPositions();

    }



    #endregion Methods



}
