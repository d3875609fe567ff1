/*
 * Shows the player's total money, re-reading the value and reformatting the label every frame in
 * Update through ShoppingManager's price formatter.
 */
using UnityEngine;

using UnityEngine.UI;

public class MoneyGUIView : View {
	
	[Header ("References")]
	[SerializeField]
	private Text moneyText;
	
	[Header ("Values")]
	[SerializeField]
	private TotalPlayerMoneyValue playerMoneyAmount;
	
	private TotalPlayerMoneyValue PlayerMoneyAmount { get {return playerMoneyAmount;}}	
	private Text MoneyText { get {return moneyText;}}

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

		// Skipped while the text or the money value reference is unassigned, so the label keeps
		// its previous text.
		if(MoneyText != null && PlayerMoneyAmount != null)
		{
			int moneyValue = PlayerMoneyAmount.IntValue; 
			MoneyText.text = ShoppingManager.Instance.GetFormattedPriceString (moneyValue, true);
		}
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
}
