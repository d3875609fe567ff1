using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class AirplaneManager : PropertiesCache, ISave 
{
	/// <summary>
	/// Serialized list whose order defines the airplane indices used by LastUsedAirplane, the
	/// purchase methods and the index-based lookups, so reordering it changes which airplane an
	/// index refers to.
	/// </summary>
	[SerializeField] private List<AirplaneProperties> allAirplanes = new List<AirplaneProperties>();

	public List<OwnedAirplaneProperties> OwnedAirplanes { get; private set; }
    
    /// <summary>
    /// Number of airplanes whose CanBePurchasedByPlayer was true at the last check; it is saved and
    /// compared with a fresh count to detect newly unlocked airplanes.
    /// </summary>
    private int UnlockedAirplaneCount { get; set; }
    private List<AirplaneProperties> AllAirplanes { get { return allAirplanes; } }
    private Player CurrentPlayer { get { return Player.Instance; } }

    public enum AirplaneIdentifiers
    {
        /// <summary>
        /// UNKNOWN is explicitly 0 and the rest follow consecutively (AIRBUS_A320 is 1), so
        /// inserting a member in the middle shifts the numeric value of every later member.
        /// </summary>
        UNKNOWN = 0,
        AIRBUS_A320,
        AIRBUS_A380,
        BEECHCRAFT_KING_AIR_250,
        BOEING_737_800,
        BOEING_747_8,
        BOMBARDIER_CRJ700,
        CESSNA_172,
        CESSNA_172P,
        CESSNA_206,
        CESSNA_U206,
        CESSNA_340,
        CESSNA_525,
        CIRRUS_SR22,
        DE_HAVILLAND_CANADA_DHC_6_TWIN_OTTER_SERIES_100,
        DE_HAVILLAND_CANADA_DHC_6_TWIN_OTTER_SERIES_110,
        GENERAL_DYNAMICS_F_16_FIGHTING_FALCON,
        GRUMMAN_G_73_MALLARD,
        GRUMMAN_HU_16_ALBATROSS,
        PIPER_P_28_CHEROKEE,
        PIPER_PA_34_SENECA,
        ZIVKO_EDGE_540,
        AIRBUS_A380F,
        BOEING_747_8F,
        CONCORDE
    }

    public static AirplaneManager Instance { get; private set; }

    /// <summary>
    /// Index into AllAirplanes, or -1 when no airplane is selected; SetLastUsedAirplane clamps it
    /// into that range, while Load assigns the stored value unchecked.
    /// </summary>
    public int LastUsedAirplane { get; private set; }

    /// <summary>
    /// Only growth triggers an update: stored 3 and now 5 notifies with 2 and saves. If the count
    /// drops, the stored value stays higher, so climbing back up to it sends no notification.
    /// </summary>
    public void UpdateUnlockedAirplaneCount()
    {
        int newUnlockedCount = GetUnlockedAirplaneCount();
        int airplanesToUnlock = newUnlockedCount - UnlockedAirplaneCount;

        if (airplanesToUnlock > 0)
        {
            UnlockedAirplaneCount = newUnlockedCount;
            GameplayActions.Instance.NotifyOnUnlockNewAirplanes(airplanesToUnlock);

            GameSaveManager.Instance.SaveAirplaneManager();
        }
    }

    public bool IsAirplanePurchased(AirplaneProperties airplane)
    {
        // IndexOf yields -1 for an airplane not in the list, which the bounds check turns into
        // false.
        return IsAirplaneWithIndexPurchased(GetAirplaneIndex(airplane));
    }

    public bool IsAirplaneWithIndexPurchased(int index)
    {
        // Ownership is matched by identifier through GetOwnedAirplaneProperties, not by object
        // reference.
        return index >= 0 && index < AllAirplanes.Count && GetOwnedAirplaneProperties(AllAirplanes[index]) != null;
    }

    public List<AirplaneProperties> GetAvailableAirplanesForContentVersion(ContentVersionManager.ContentVersion contentVersion)
    {
        List<AirplaneProperties> list = new List<AirplaneProperties>();

        foreach (AirplaneProperties airplane in AllAirplanes)
        {
            if(airplane.AirplaneContentVersion == contentVersion)
            {
                list.Add(airplane);
            }
        }

        return list;
    }

    public int GetAirplaneIndex(AirplaneProperties airplane)
    {
        return AllAirplanes.IndexOf(airplane);
    }

    public List<AirplaneProperties> GetAvailableAirplanes()
    {
        return AllAirplanes;
    }

    /// <summary>
    /// Groups by AvailableFromTheLevel and then by AirplaneShopPriority, keeping list order within
    /// ties. Airplanes with a negative level or priority are never added because both loops start
    /// at 0. The work is (maxLevel+1)*(maxPriority+1)*count checks.
    /// </summary>
    public List<AirplaneProperties> GetSortedAirplanes()
    {
        List<AirplaneProperties> list = new List<AirplaneProperties>();

        int maxAirplaneLevel = GetMaxAirplaneLevel();
        int maxAirplaneShopPriority = GetMaxAirplaneShopPriority();

        for (int level = 0; level <= maxAirplaneLevel; ++level)
        {
            for (int shopPriority = 0; shopPriority <= maxAirplaneShopPriority; ++shopPriority)
            {
                foreach (AirplaneProperties airplane in AllAirplanes)
                {
                    if(airplane.AvailableFromTheLevel == level && airplane.AirplaneShopPriority == shopPriority)
                    {
                        list.Add(airplane);
                    }
                }
            }
        }

        return list;
    }

    public List<GameObject> GetAvailableAirplanesGameObject()
    {
        List<GameObject> list = new List<GameObject>();

        foreach (AirplaneProperties airplane in AllAirplanes)
        {
            list.Add(airplane.gameObject);
        }

        return list;
    }

    public AirplaneProperties GetAirplaneByIndex(int index)
    {
        if (index < 0 || AllAirplanes == null || index >= AllAirplanes.Count)
        {
            return null;
        }

        return AllAirplanes[index];
    }

    /// <summary>
    /// Linear search in which the first match wins if identifiers repeat; returns null when none
    /// match.
    /// </summary>
    public AirplaneProperties GetAirplaneByIdentifier(AirplaneIdentifiers identifier)
    {
        if (AllAirplanes == null)
        {
            return null;
        }

        for (int i = 0; i < AllAirplanes.Count; i++)
        {
            if (AllAirplanes[i].AirplaneIdentificationName == identifier)
            {
                return AllAirplanes[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first owned entry with the same identifier, or null if that airplane was never
    /// purchased.
    /// </summary>
    public OwnedAirplaneProperties GetOwnedAirplaneProperties(AirplaneProperties original)
    {
        foreach (OwnedAirplaneProperties airplane in OwnedAirplanes)
        {
            if (airplane.Identifier == original.AirplaneIdentificationName)
            {
                return airplane;
            }
        }

        return null;
    }

    public OwnedAirplaneProperties GetOwnedAirplanePropertiesByIdentifier(AirplaneIdentifiers identifier)
    {
        foreach (OwnedAirplaneProperties airplane in OwnedAirplanes)
        {
            if (airplane.Identifier == identifier)
            {
                return airplane;
            }
        }

        return null;
    }

	/// <summary>
	/// Maps LastUsedAirplane to its owned entry; returns null when no airplane is selected or the
	/// selected one is not owned.
	/// </summary>
	public OwnedAirplaneProperties GetCurrentlyUsedCustomAirplane()
	{
        if(LastUsedAirplane == -1)
        {
            return null;
        }

		for(int i = 0; i < OwnedAirplanes.Count; i++)
		{
            if (OwnedAirplanes[i].Identifier == AllAirplanes[LastUsedAirplane].AirplaneIdentificationName)
            {
				return OwnedAirplanes[i];
			}
		}

		return null;
	}

	/// <summary>
	/// This index counts positions in OwnedAirplanes, which follow purchase or load order, not
	/// positions in AllAirplanes.
	/// </summary>
	public OwnedAirplaneProperties GetOwnedAirplaneByIndex(int index)
	{
		if(index < 0 || OwnedAirplanes == null || index >= OwnedAirplanes.Count)
		{
			return null;
		}

		return OwnedAirplanes[index];
	}

    public void AddAirplaneToPurchased(AirplaneProperties airplane)
    {
        AddAirplaneToPurchased(GetAirplaneIndex(airplane));
    }

    public void AddAirplaneToPurchased(int airplaneIndex)
	{
        // Purchasing an already owned airplane is a no-op, so duplicates never reach
        // OwnedAirplanes through this path.
        if (IsAirplaneWithIndexPurchased(airplaneIndex))
        {
            return;
        }

        OwnedAirplaneProperties newAirplane = new OwnedAirplaneProperties(airplaneIndex);
		OwnedAirplanes.Add (newAirplane);

        // Every successful purchase rechecks whether the full NORMAL-content collection is now
        // owned.
        SendEventIfHaveAllAirplanes();
    }

    public void SetLastUsedAirplane(int index)
    {
        // With 10 airplanes, 15 becomes 9 and -5 becomes -1; listeners are notified before the new
        // value is saved.
        LastUsedAirplane = Mathf.Clamp(index, -1, AllAirplanes.Count - 1);
        GameplayActions.Instance.NotifyOnPlayerAirplaneChanged();

        GameSaveManager.Instance.SaveAirplaneManager();
    }

    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
            return;

        // Defaults are reset first so that any field not reached by the reads below keeps its
        // default value.
        SetDefaultData();

        try
        {
            // Read order must match Save: an int, the owned list (a count followed by its
            // entries), then another int.
            LastUsedAirplane = binaryReader.ReadInt32();
            OwnedAirplanes = ReadOwnedAirplanes(binaryReader);
            UnlockedAirplaneCount = binaryReader.ReadInt32();
        }
        catch (Exception exc)
        {
            // Fields assigned before the failure keep their loaded values; OwnedAirplanes is
            // replaced only after the whole list has been read.
            Debug.Log("[AirplaneManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exc.Message + "]");
        }
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
            return;

        binaryWriter.Write(LastUsedAirplane);
        WriteOwnedAirplanes(binaryWriter, OwnedAirplanes);
        binaryWriter.Write(UnlockedAirplaneCount);
    }

    protected override void Start ()
	{
		base.Start ();
	}

	protected override void Update ()
	{
		base.Update ();
	}

    protected override void Awake()
    {
        base.Awake();
        // Instance is set on each Awake, so the last AirplaneManager to wake becomes the shared
        // instance.
        Instance = this;

        SetDefaultData();
    }

    private void SetDefaultData()
    {
        LastUsedAirplane = -1;
		// Starting from the current unlocked count means a fresh state reports no newly unlocked
		// airplanes on the next update.
		UnlockedAirplaneCount = GetUnlockedAirplaneCount();
        OwnedAirplanes = new List<OwnedAirplaneProperties>();
    }

    private void WriteOwnedAirplanes(BinaryWriter binaryWriter, List<OwnedAirplaneProperties> ownedAirplanes)
    {
        // A null list is written as a count of 0, so Load always finds a count prefix.
        if (ownedAirplanes == null)
            ownedAirplanes = new List<OwnedAirplaneProperties>();

        binaryWriter.Write((int)ownedAirplanes.Count);

        for (int i = 0; i < ownedAirplanes.Count; ++i)
        {
            ownedAirplanes[i].Save(binaryWriter);
        }
    }

    private List<OwnedAirplaneProperties> ReadOwnedAirplanes(BinaryReader binaryReader)
    {
        int amount = (int)binaryReader.ReadInt32();
        List<OwnedAirplaneProperties> ownedAirplanes = new List<OwnedAirplaneProperties>();

        for (int i = 0; i < amount; ++i)
        {
            // Each entry is created empty and then filled by its own Load, which consumes that
            // entry's share of the stream.
            ownedAirplanes.Add(new OwnedAirplaneProperties());
            ownedAirplanes[i].Load(binaryReader);
        }

        return ownedAirplanes;
    }

	private int GetUnlockedAirplaneCount()
	{
		int unlockedCount = 0;

		foreach(AirplaneProperties airplane in AllAirplanes)
		{
			if(airplane.CanBePurchasedByPlayer)
			{
				++unlockedCount;
			}
		}

		return unlockedCount;
	}

    /// <summary>
    /// Counts the NORMAL-content airplanes that have at least one matching owned entry; the break
    /// keeps an airplane from being counted twice. The event fires when every such airplane is
    /// owned, including the case where none exist, since 0 equals 0.
    /// </summary>
    private void SendEventIfHaveAllAirplanes()
    {
        int ownedAirplanesCount = 0;
        List<AirplaneProperties> availableAirplanesForNormalContent = GetAvailableAirplanesForContentVersion(ContentVersionManager.ContentVersion.NORMAL);

        foreach (AirplaneProperties airplane in availableAirplanesForNormalContent)
        {
            foreach (OwnedAirplaneProperties ownedAirplane in OwnedAirplanes)
            {
                // Owned entries are matched through OriginalProperties here, whereas the lookups
                // above compare Identifier.
                if(airplane.AirplaneIdentificationName == ownedAirplane.OriginalProperties.AirplaneIdentificationName)
                {
                    ++ownedAirplanesCount;
                    break;
                }
            }
        }

        if(ownedAirplanesCount == availableAirplanesForNormalContent.Count)
        {
            GameplayActions.Instance.NotifyOnHaveAllAirplanesTypes();
        }
    }

    private int GetMaxAirplaneLevel()
    {
        // Starting at 0 means that negative levels still yield a maximum of 0, and an empty list
        // yields 0 as well.
        int maxLevel = 0;

        foreach (AirplaneProperties airplane in AllAirplanes)
        {
            if(airplane.AvailableFromTheLevel > maxLevel)
            {
                maxLevel = airplane.AvailableFromTheLevel;
            }
        }

        return maxLevel;
    }

    private int GetMaxAirplaneShopPriority()
    {
        // Same rule as the level maximum: the result is never below 0.
        int maxShopPriority = 0;

        foreach (AirplaneProperties airplane in AllAirplanes)
        {
            if (airplane.AirplaneShopPriority > maxShopPriority)
            {
                maxShopPriority = airplane.AirplaneShopPriority;
            }
        }

        return maxShopPriority;
    }
}
