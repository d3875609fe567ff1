/*
 * Serves GUI sprites from three inspector lists: pop-up images looked up by key, mission icons
 * looked up by mission type, and the list of player photos. Each lookup scans its list from the
 * front and returns the first entry whose key matches. With duplicate keys the earlier entry wins,
 * and with no match the lookup returns null. Instance is set in Awake, so callers can use it only
 * after Awake has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Obrazki uzywane przez GUI: obrazki pop-upow (po kluczu), ikony typow misji oraz portrety gracza.
/// Zwraca obrazki, ktore trzyma; dla klucza bez obrazka zwraca null.
/// </summary>
public class SpritesManager : PropertiesCache
{
	// --------------------------------- NESTED

	public enum PopUpImagesKeys
	{
		DLC5
	}

	[Serializable]
	public class PopUpImage
	{
		[SerializeField]
		private PopUpImagesKeys key;

		[SerializeField]
		private Sprite image;

		/// <summary>
		/// These are read-only, so the key and sprite come only from the inspector.
		/// </summary>
		public PopUpImagesKeys Key { get { return key; } }
		public Sprite Image { get { return image; } }
	}

	[Serializable]
	public class MissionIconImage
	{
		[SerializeField]
		private MissionManager.MissionType type;

		[SerializeField]
		private Sprite image;

		public MissionManager.MissionType Type { get { return type; } }
		public Sprite Image { get { return image; } }
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private List<PopUpImage> popUpImages = new List<PopUpImage>();

	[SerializeField]
	private List<MissionIconImage> missionIconImages = new List<MissionIconImage>();

	[SerializeField]
	private List<Sprite> playerPhotoCollection = new List<Sprite>();

	// --------------------------------- PROPERTIES

	public static SpritesManager Instance { get; private set; }

	private List<PopUpImage> PopUpImages { get { return popUpImages; } }
	private List<MissionIconImage> MissionIconImages { get { return missionIconImages; } }
	private List<Sprite> PlayerPhotoCollection { get { return playerPhotoCollection; } }

	// --------------------------------- PUBLIC METHODS

	public Sprite GetPopUpImage(PopUpImagesKeys key)
	{
		// A matching entry with no sprite assigned also returns null, so callers cannot tell it
		// apart from a missing key.
		foreach (PopUpImage popUpImage in PopUpImages)
		{
			if (popUpImage.Key == key)
			{
				return popUpImage.Image;
			}
		}

		return null;
	}

	public Sprite GetMissionIconImage(MissionManager.MissionType type)
	{
		// Same first-match rule as the pop-up lookup, keyed by mission type.
		foreach (MissionIconImage missionIcon in MissionIconImages)
		{
			if (missionIcon.Type == type)
			{
				return missionIcon.Image;
			}
		}

		return null;
	}

	public List<Sprite> GetPlayerPhotoCollection()
	{
		// This returns the list itself, not a copy, so a caller that changes it also changes what
		// the manager holds.
		return PlayerPhotoCollection;
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
