using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Strona gry na Facebooku: otwiera strone "Lubie to" i jednorazowo nagradza gracza za polubienie,
/// oraz logowanie do Facebooka po dane profilu. Ta wersja nie ma SDK Facebooka: logowanie tylko zapisuje prosbe
/// w logu i nie zmienia danych profilu. Informacja o przyznanej nagrodzie jest zapisywana (ISave).
/// </summary>
public class FacebookManager : PropertiesCache, ISave
{
	// --------------------------------- FIELDS

	[SerializeField]
	private string facebookPageURL = string.Empty;

	[SerializeField]
	private int rewardMoneyForFacebookLike = 500;

	[SerializeField]
	private int rewardFuelForFacebookLike = 5;

	// --------------------------------- PROPERTIES

	public static FacebookManager Instance { get; private set; }

	public bool IsRewardForFacebookLikesAdded { get; private set; }

	private string FacebookPageURL { get { return facebookPageURL; } }
	private int RewardMoneyForFacebookLike { get { return rewardMoneyForFacebookLike; } }
	private int RewardFuelForFacebookLike { get { return rewardFuelForFacebookLike; } }

	// --------------------------------- PUBLIC METHODS

	public void ShowLikeApplicationPage()
	{
		Application.OpenURL(FacebookPageURL);
	}

	/// <summary>
	/// Otwiera strone gry; za pierwszym razem dodaje graczowi nagrode za polubienie.
	/// </summary>
	public void TryToLikeFacebookPage()
	{
		ShowLikeApplicationPage();

		if (IsRewardForFacebookLikesAdded)
		{
			return;
		}

		IsRewardForFacebookLikesAdded = true;

		Player.Instance.AddMoney(RewardMoneyForFacebookLike);
		Player.Instance.AddFuel(RewardFuelForFacebookLike);
	}

	public void TryToUpdateProfileDataByFacebook()
	{
		Debug.Log("[FacebookManager] Facebook sign-in requested: no Facebook account is available, profile data stays unchanged.");
	}

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			IsRewardForFacebookLikesAdded = binaryReader.ReadBoolean();
		}
		catch (Exception exception)
		{
			Debug.Log("[FacebookManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write(IsRewardForFacebookLikesAdded);
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;

		SetDefaultData();
	}

	// --------------------------------- PRIVATE METHODS

	private void SetDefaultData()
	{
		IsRewardForFacebookLikesAdded = false;
	}
}
