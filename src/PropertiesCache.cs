/*
 * Base MonoBehaviour that lazily fetches and keeps common components of its own GameObject. It
 * declares virtual Awake, Start and Update so subclasses extend them by override and a base call.
 * Each getter calls GetComponent only while its field compares equal to null, and each setter
 * stores a component directly.
 */
using UnityEngine;



public class PropertiesCache : MonoBehaviour

{



    #region Fields



    private Camera cachedCamera;

    private Renderer cachedRenderer;

    private RectTransform cachedRectTransform;

    private Rigidbody cachedRigidbody;

    private Light cachedLight;

    private Collider cachedCollider;



    #endregion Fields





    #region Properties



    public Camera CachedCamera

    {

        set

        {

            // A value set here is returned as is until it is destroyed or set to null.
            this.cachedCamera = value;

        }



        get

        {

            // Unity's overloaded null check treats a destroyed component as null, so the component
            // is fetched again; if the GameObject has no such component, GetComponent repeats on
            // every read.
            if (this.cachedCamera == null)

            {

                this.cachedCamera = GetComponent<Camera>();

            }



            return this.cachedCamera;

        }

    }

    public Renderer CachedRenderer

    {

        set

        {

            this.cachedRenderer = value;

        }



        get

        {

            if (this.cachedRenderer == null)

            {

                this.cachedRenderer = GetComponent<Renderer>();

            }



            return this.cachedRenderer;

        }

    }

    public RectTransform CachedRectTransform

    {

        set

        {

            this.cachedRectTransform = value;

        }



        get

        {

            if (this.cachedRectTransform == null)

            {

                this.cachedRectTransform = GetComponent<RectTransform>();

            }



            return this.cachedRectTransform;

        }

    }

    public Rigidbody CachedRigidbody

    {

        set

        {

            this.cachedRigidbody = value;

        }



        get

        {

            if (this.cachedRigidbody == null)

            {

                this.cachedRigidbody = GetComponent<Rigidbody>();

            }



            return this.cachedRigidbody;

        }

    }

    public Light CachedLight

    {

        set

        {

            this.cachedLight = value;

        }



        get

        {

            if (this.cachedLight == null)

            {

                this.cachedLight = GetComponent<Light>();

            }



            return this.cachedLight;

        }

    }

    public Collider CachedCollider

    {

        set

        {

            this.cachedCollider = value;

        }



        get

        {

            if (this.cachedCollider == null)

            {

                this.cachedCollider = GetComponent<Collider>();

            }



            return this.cachedCollider;

        }

    }



    #endregion Properties





    #region Methods



    /// <summary>
    /// Subclasses override these; Unity calls message methods that exist, so Update runs every
    /// frame for each subclass even when it is empty.
    /// </summary>
    protected virtual void Start()

    {

    }

    protected virtual void Update()

    {

    }

    protected virtual void Awake()

    {

    }



    #endregion Methods



}
