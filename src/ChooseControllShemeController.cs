/*
 * Records the chosen control scheme, saves the player's game, then unpauses.
 */
using UnityEngine;

public class ChooseControllShemeController : PropertiesCache
{
	public void UnpasueGame()
	{
		Player.Instance.SchemeChoosen();
		GameSaveManager.Instance.SaveCurrentPlayerGame();
		GameMaster.Instance.UnpauseGame();
	}
}
