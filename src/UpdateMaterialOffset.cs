/*
 * Scrolls a material's main texture offset every frame, per axis, at a set speed in offset units
 * per second, keeping each axis within a min-max range. Once an axis leaves its range, it jumps
 * back to the opposite end. The material is changed directly, so every renderer that uses it
 * scrolls together.
 */
using UnityEngine;

public class UpdateMaterialOffset : PropertiesCache
{

    /// <summary>
    /// The current material. Should be asset material.
    /// </summary>
    [Header("Po najechaniu na wartosc wyswietla sie opis")]
    [Tooltip("Aktualny material, w ktorym ma byc zmieniany offset, podajemy tutaj material z assetow")]
    [SerializeField]
    private Material currentMaterial = null;

    /// <summary>
    /// The x offset speed.
    /// </summary>
    [Tooltip("Predkosc zmiany offsetu na sekunde dla osi X")]
    [SerializeField]
    private float xOffsetSpeed = 0;

    /// <summary>
    /// The y offset speed.
    /// </summary>
    [Tooltip("Predkosc zmiany offsetu na sekunde dla osi Y")]
    [SerializeField]
    private float yOffsetSpeed = 0;

    /// <summary>
    /// The range of value for x offset where x value is minimum value and y value is maximum value.
    /// </summary>
    [Tooltip("Rozstrzal zmiany offsetu czyli X:minimalna i Y:maksymalna wartosc offsetu dla osi X")]
    [SerializeField]
    private Vector2 xOffsetRange = Vector2.zero;

    /// <summary>
    /// The range of value for y offset where x value is minimum value and y value is maximum value.
    /// </summary>
    [Tooltip("Rozstrzal zmiany offsetu czyli X:minimalna i Y:maksymalna wartosc offsetu dla osi Y")]
    [SerializeField]
    private Vector2 yOffsetRange = Vector2.zero;

    #region Properties

    [SerializeField]
    private Material CurrentMaterial
    {
        get
        {
            return currentMaterial;
        }
    }

    [SerializeField]
    private float XOffsetSpeed
    {
        get
        {
            return xOffsetSpeed;
        }
    }

    [SerializeField]
    private float YOffsetSpeed
    {
        get
        {
            return yOffsetSpeed;
        }
    }

    [SerializeField]
    private Vector2 XOffsetRange
    {
        get
        {
            return xOffsetRange;
        }
    }

    [SerializeField]
    private Vector2 YOffsetRange
    {
        get
        {
            return yOffsetRange;
        }
    }
    #endregion

    // Use this for initialization
    protected override void Start ()
    {
        base.Start();
	}

    // Update is called once per frame
    protected override void Update ()
    {
        base.Update();
        CalculateMaterialOffset();
	}

    protected override void Awake()
    {
        base.Awake();
    }

    private void CalculateMaterialOffset()
    {
        // mainTextureOffset returns a copy of the Vector2, so the value is read, changed and then
        // written back whole.
        Vector2 CurrentOffset = CurrentMaterial.mainTextureOffset;

        // With a zero speed, that axis keeps its current value, even if it lies outside its range.
        if(XOffsetSpeed != 0)
        {
            CurrentOffset.x = CalculateNewOffsetAxisValue(CurrentOffset.x, XOffsetSpeed, XOffsetRange);
        }

        if(YOffsetSpeed != 0)
        {
            CurrentOffset.y = CalculateNewOffsetAxisValue(CurrentOffset.y, YOffsetSpeed, YOffsetRange);
        }

        CurrentMaterial.mainTextureOffset = CurrentOffset;
    }

    /// <summary>
    /// Steps the value by speed times frame time, then jumps to the opposite end once it leaves the
    /// range. With a range of (0, 1), a speed of 0.5 and a 0.1 s frame, 0.98 becomes 1.03, which is
    /// past 1, so it is set to 0 and the 0.03 overshoot is dropped. A negative speed wraps the
    /// other way, from below 0 up to 1.
    /// </summary>
    private float CalculateNewOffsetAxisValue(float currentAxisValue, float speed, Vector2 range)
    {
        currentAxisValue += speed * Time.deltaTime;
        
        // With the default zero range, every step leaves the range, so the axis is held at 0.
        if (currentAxisValue < range.x) 
        {
            currentAxisValue = range.y;
        }
        else if (currentAxisValue > range.y) 
        {
            currentAxisValue = range.x;
        }
        return currentAxisValue;
    }
}
