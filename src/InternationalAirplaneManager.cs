/*
 * Keeps the player's purchased international airplanes, grouped into one
 * InternationalAirplanesCollection per airplane identifier, next to an inspector list of available
 * airplane types. The query methods flatten these groups into new lists filtered by airborne, idle
 * or airport state. Airport-based queries turn an AirportProperties into an index through
 * InternationalAirportsManager. A purchase finds or creates the group for the type, adds a plane
 * at the target airport and saves at once. Save writes the group count and then each group, and
 * Load rebuilds the list from that layout.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

public class InternationalAirplaneManager : PropertiesCache, ISave
{
    #region Serialized Fields

    /// <summary>
    /// Catalogue of airplane types; GetAirplaneByIndex and GetAirplaneIndexByType index into this
    /// list, not into purchased planes.
    /// </summary>
    [SerializeField]
    private List<AirplaneProperties> internationalAirplanes = new List<AirplaneProperties>();
    
    #endregion

    #region Properties

    public static InternationalAirplaneManager Instance { get; private set; }

    /// <summary>
    /// AddAirplaneToPurchased reuses an existing group before creating one, so purchases made
    /// through it never add a second group for the same identifier.
    /// </summary>
    public List<InternationalAirplanesCollection> PurchasedInternationalAirplanes { get; private set; }

    #region Serialized Properties

    private List<AirplaneProperties> InternationalAirplanes
    {
        get
        {
            return internationalAirplanes;
        }
    }

    #endregion

    #endregion

    #region Events

    #endregion

    #region Methods

    /// <summary>
    /// Returns 0 when no group exists for the identifier, for example a type never bought.
    /// </summary>
    public int GetPurchasedAirplanesCountByType(AirplaneManager.AirplaneIdentifiers identifier)
    {
        InternationalAirplanesCollection targetCollection = GetAirplaneCollectionByIdentifier(identifier);
        return targetCollection != null ? targetCollection.Airplanes.Count : 0;
    }

    /// <summary>
    /// Returns the first group whose CollectionIdentifier matches, or null.
    /// </summary>
    public InternationalAirplanesCollection GetAirplaneCollectionByIdentifier(AirplaneManager.AirplaneIdentifiers identifier)
    {
        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            if (PurchasedInternationalAirplanes[i].CollectionIdentifier == identifier)
            {
                return PurchasedInternationalAirplanes[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Filters the idle planes by LastVisitedAirportIndex, so airborne planes are left out even if
    /// their last airport matches.
    /// </summary>
    public List<InternationalAirplaneProperties> GetLandedAirplanesByAirportIndex(int index)
    {
        List<InternationalAirplaneProperties> airplanesOnAirport = GetIdleAirplanes();
        List<InternationalAirplaneProperties> landedPurchasedAirplanes = new List<InternationalAirplaneProperties>();

        for (int i = 0; i < airplanesOnAirport.Count; ++i)
        {
            if (airplanesOnAirport[i].LastVisitedAirportIndex == index)
            {
                landedPurchasedAirplanes.Add(airplanesOnAirport[i]);
            }
        }

        return landedPurchasedAirplanes;
    }

    public List<InternationalAirplaneProperties> GetLandedAirplanesByAirport(AirportProperties airport)
    {
        // An airport not in InternationalAirportsManager's list gives IndexOf -1, so the result
        // then holds only idle planes whose last airport index is -1.
        int airportIndex = InternationalAirportsManager.Instance.GetAirportIndex(airport);

        return GetLandedAirplanesByAirportIndex(airportIndex);
    }

    public int GetLandedAirplanesCountByAirport(AirportProperties airport)
    {
        return GetLandedAirplanesByAirport(airport).Count;
    }

    public List<InternationalAirplaneProperties> GetAirborneAirplanes()
    {
        List<InternationalAirplaneProperties> result = new List<InternationalAirplaneProperties>();

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            result.AddRange(PurchasedInternationalAirplanes[i].GetAirborneAirplanes());
        }

        return result;
    }

    public List<InternationalAirplaneProperties> GetIdleAirplanes()
    {
        List<InternationalAirplaneProperties> result = new List<InternationalAirplaneProperties>();

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            result.AddRange(PurchasedInternationalAirplanes[i].GetIdleAirplanes());
        }

        return result;
    }

    /// <summary>
    /// The returned value is a position in the flattened idle list built by GetIdleAirplanes, not
    /// in a group or the catalogue, and -1 when no idle plane has the identifier. It stays valid
    /// only while the purchased set and the planes' flying states stay the same.
    /// </summary>
    public int GetIdleAirplaneIndexByIdentifier(AirplaneManager.AirplaneIdentifiers identifier)
    {
        List<InternationalAirplaneProperties> idleAirplanes = GetIdleAirplanes();

        for (int i = 0; i < idleAirplanes.Count; ++i)
        {
            if (idleAirplanes[i].OriginalProperties.AirplaneIdentificationName == identifier)
            {
                return i;
            }
        }

        return -1;
    }

    public List<InternationalAirplaneProperties> GetPurchasedAirplanes()
    {
        List<InternationalAirplaneProperties> airplanes = new List<InternationalAirplaneProperties>();

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            airplanes.AddRange(PurchasedInternationalAirplanes[i].Airplanes);
        }

        return airplanes;
    }

    /// <summary>
    /// Returns a new list, so adding or removing entries in it leaves
    /// PurchasedInternationalAirplanes unchanged, but the group objects are shared.
    /// </summary>
    public List<InternationalAirplanesCollection> GetPurchasedAirplanesCollections()
    {
        List<InternationalAirplanesCollection> internationalAirplanes = new List<InternationalAirplanesCollection>();

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            internationalAirplanes.Add(PurchasedInternationalAirplanes[i]);
        }

        return internationalAirplanes;   
    }

    /// <summary>
    /// Returns the serialized list itself, so a caller that edits it changes the catalogue.
    /// </summary>
    public List<AirplaneProperties> GetAllAirplanes()
    {
        return InternationalAirplanes;
    }

    public AirplaneProperties GetAirplaneByIndex(int index)
    {
        // Returns null when the catalogue is null or the index is at or past its end.
        if (InternationalAirplanes == null || index >= InternationalAirplanes.Count)
        {
            return null;
        }

        return InternationalAirplanes[index];
    }

    /// <summary>
    /// Like GetIdleAirplaneIndexByIdentifier, this is a position in the flattened idle list; it is
    /// -1 for a plane that is not in that list.
    /// </summary>
    public int GetAirplaneIndex(InternationalAirplaneProperties airplane)
    {
        List<InternationalAirplaneProperties> tempCollection = GetIdleAirplanes();

        return tempCollection.IndexOf(airplane);
    }

    public int GetAirplaneIndexByType(AirplaneManager.AirplaneIdentifiers type)
    {
        for (int i = 0; i < InternationalAirplanes.Count; ++i)
        {
            if (InternationalAirplanes[i].AirplaneIdentificationName == type)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Only the first group with the identifier is consulted, and its GetFlyingAirplaneByAirport
    /// chooses the plane.
    /// </summary>
    public InternationalAirplaneProperties GetFlyingAirplaneByQuery(AirplaneManager.AirplaneIdentifiers identifier, int airport)
    {
        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            if (PurchasedInternationalAirplanes[i].CollectionIdentifier == identifier)
            {
                return PurchasedInternationalAirplanes[i].GetFlyingAirplaneByAirport(airport);
            }
        }

        return null;
    }

    /// <summary>
    /// Example: buying a second plane of a type already owned reuses that type's group, while the
    /// first purchase of a type appends a new group and adds the plane to it.
    /// </summary>
    public void AddAirplaneToPurchased(AirplaneProperties airplane, int targetAirportIndex)
    {
        InternationalAirplanesCollection findedTempInternationalAirplaneCollection = null;

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            if (airplane.AirplaneIdentificationName == PurchasedInternationalAirplanes[i].CollectionIdentifier)
            {
                findedTempInternationalAirplaneCollection = PurchasedInternationalAirplanes[i];
                break;
            }
        }

        if (findedTempInternationalAirplaneCollection == null)
        {
            PurchasedInternationalAirplanes.Add(new InternationalAirplanesCollection(airplane.AirplaneIdentificationName));
            // The group just appended is the last element, so it is picked up by index Count - 1.
            findedTempInternationalAirplaneCollection = PurchasedInternationalAirplanes[PurchasedInternationalAirplanes.Count - 1];
        }

        // Places the new plane at targetAirportIndex; the save that follows records the purchase
        // immediately.
        findedTempInternationalAirplaneCollection.AddAirplane(targetAirportIndex);

        // Save
        GameSaveManager.Instance.SaveInternationalAirplaneManager();
    }

    /// <summary>
    /// Acts on the first group matching the airplane's identifier only; RemoveAirplaneByAirport
    /// chooses which plane at airportIndex is taken out.
    /// </summary>
    public void RemoveAirplaneFromPurchased(AirplaneProperties airplane, int airportIndex)
    {
        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            if (airplane.AirplaneIdentificationName == PurchasedInternationalAirplanes[i].CollectionIdentifier)
            {
                PurchasedInternationalAirplanes[i].RemoveAirplaneByAirport(airportIndex);
                break;
            }
        }
    }

    /// <summary>
    /// Clears the currently-flying flag on every purchased plane.
    /// </summary>
    public void DebugResetAirplanes()
    {
        List<InternationalAirplaneProperties> airplanes = GetPurchasedAirplanes();

        for (int i = 0; i < airplanes.Count; ++i)
        {
            airplanes[i].SetIfAirplaneIsCurrentlyFlying(false);
        }
    }

    #region ISave implementation

    /// <summary>
    /// SetDefaultData first replaces the list with an empty one; the loaded list is assigned only
    /// after the whole read succeeds, so a failed read leaves it empty.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        SetDefaultData();

        try
        {
            // Load saved properties
            PurchasedInternationalAirplanes = ReadPurchasedInternationalAirplanes(binaryReader);
        }
        catch (System.Exception ex)
        {
            Debug.Log("[AirplaneManager] zostanie uzupelniony domyslnymi wartosciami.  [" + ex.Message + "]");
        }
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        WritePurchasedInternationalAirplanes(binaryWriter);
    }

    #endregion

    #region MonoBehaviour Methods

    protected override void Start()
    {
        // Start base
        base.Start();
    }

    protected override void Update()
    {
        // Update base
        base.Update();
    }

    /// <summary>
    /// The list is created in Awake so queries and purchases work before any Load.
    /// </summary>
    protected override void Awake()
    {
        // Awake base
        base.Awake();

        // Create static reference
        Instance = this;

        // Set default values
        SetDefaultData();
    }

    #endregion

    private void SetDefaultData()
    {
        PurchasedInternationalAirplanes = new List<InternationalAirplanesCollection>();
    }

    private void WritePurchasedInternationalAirplanes(BinaryWriter binaryWriter)
    {
        // The group count goes first so ReadPurchasedInternationalAirplanes knows how many groups
        // follow.
        binaryWriter.Write(PurchasedInternationalAirplanes.Count);

        for (int i = 0; i < PurchasedInternationalAirplanes.Count; ++i)
        {
            PurchasedInternationalAirplanes[i].Save(binaryWriter);
        }
    }

    private List<InternationalAirplanesCollection> ReadPurchasedInternationalAirplanes(BinaryReader binaryReader)
    {
        // Example: a stream starting with 2 yields two groups, each created empty and then filled
        // by its own Load in written order.
        int count = binaryReader.ReadInt32();

        List<InternationalAirplanesCollection> internationalAirplaneCollection = new List<InternationalAirplanesCollection>();

        for (int i = 0; i < count; ++i)
        {
            internationalAirplaneCollection.Add(new InternationalAirplanesCollection());
            internationalAirplaneCollection[i].Load(binaryReader);
        }

        return internationalAirplaneCollection;
    }

    #endregion
}
