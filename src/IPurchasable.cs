/// <summary>
/// Rzecz, ktora mozna kupic w sklepie: ShoppingManager sprawdza jej cene przed zakupem.
/// </summary>
public interface IPurchasable
{
	int GetPrice();
}
