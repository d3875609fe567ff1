/*
 * Displays the player's level every frame through a localized format whose key is set in the
 * serialized field.
 */
using UnityEngine;

using UnityEngine.UI;

public class PlayerLevelGUIView : View {

	[Header ("References")]
	[SerializeField]
	private Text levelText;

	[Header ("Values")]
	[SerializeField]
	private string levelDisplayKey;

	[SerializeField]
	private CurrentLevelPlayerValue playerLevelValue;

	private string LevelDisplayKey			{ get { return levelDisplayKey; }}
	private CurrentLevelPlayerValue PlayerLevelValue 	{ get { return playerLevelValue; }}
	
	private Text LevelText 	{ get {return levelText;}}

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

		if (LevelText != null && PlayerLevelValue != null)
		{
			// The stored value is zero-based and truncated after adding one: a FloatValue of 0.0
			// shows as 1, and 2.7 shows as 3.
			LevelText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LevelDisplayKey, new object[] {(int)(PlayerLevelValue.FloatValue + 1.0f) });
		}		
    }


    protected override void Awake()
    {
        base.Awake();
    }
}
