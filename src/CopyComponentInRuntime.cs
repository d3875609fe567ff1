using System.Reflection;
using UnityEngine;

/// <summary>
/// Kopiuje komponent na inny obiekt w trakcie gry: dodaje komponent tego samego typu i przepisuje wartosci pol
/// (rowniez prywatnych i z klas bazowych; bez pamieci podrecznej komponentow PropertiesCache, ktora wskazuje na obiekt zrodlowy).
/// </summary>
public static class CopyComponentInRuntime
{
	public static Component CopyComponent(Component source, GameObject target)
	{
		System.Type type = source.GetType();
		Component copy = target.AddComponent(type);

		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		for (System.Type current = type; current != null && current != typeof(PropertiesCache) && current != typeof(MonoBehaviour); current = current.BaseType)
		{
			foreach (FieldInfo field in current.GetFields(flags))
			{
				field.SetValue(copy, field.GetValue(source));
			}
		}

		return copy;
	}
}
