// Stand-in for Stan's Assets Ultimate Mobile (UM_InAppProduct): not the plugin.
using System.Globalization;

/// <summary>A product as the game registers it; the price is the text the game gives (e.g. "0.99$").</summary>
public class UM_InAppProduct
{
    public string id = string.Empty;
    public bool IsConsumable;
    public string IOSId = string.Empty;
    public string AndroidId = string.Empty;
    public string WP8Id = string.Empty;
    public string _price = string.Empty;
    public UM_InAppProductTemplate template = new UM_InAppProductTemplate();

    public string Title
    {
        get { return string.IsNullOrEmpty(template.title) ? id : template.title; }
    }

    public string LocalizedPrice
    {
        get { return _price; }
    }

    /// <summary>The number in the price text ("0.99$" gives 0.99), 0 if there is none.</summary>
    public float ActualPriceValue
    {
        get
        {
            float value;
            float.TryParse(NumberPart(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }

    /// <summary>The rest of the price text once the number is taken out ("0.99$" gives "$").</summary>
    public string CurrencyCode
    {
        get
        {
            string number = NumberPart();
            return (number.Length == 0 ? _price : _price.Replace(number, string.Empty)).Trim();
        }
    }

    private string NumberPart()
    {
        int start = 0;
        while (start < _price.Length && !char.IsDigit(_price[start]))
        {
            start++;
        }
        int end = start;
        while (end < _price.Length && (char.IsDigit(_price[end]) || _price[end] == '.'))
        {
            end++;
        }
        return _price.Substring(start, end - start);
    }
}
