using UnityEngine;

/// <summary>
/// Czesc wygladu samolotu, ktora gracz kupuje w hangarze (baza AirplaneSkin): identyfikator zapisywany
/// w liscie kupionych czesci i cena.
/// </summary>
public class CustomizationPart : PropertiesCache, IPurchasable
{
	// --------------------------------- FIELDS

	[Header("Customization part")]
	[SerializeField]
	private string identifier;

	[SerializeField]
	private int price;

	// --------------------------------- PROPERTIES

	public string Identifier { get { return identifier; } }

	/// <summary>
	/// Cena 0 oznacza czesc dostepna od razu.
	/// </summary>
	public int Price { get { return price; } }

	// --------------------------------- PUBLIC METHODS

	public int GetPrice()
	{
		return Price;
	}
}
