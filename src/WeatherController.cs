using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pogoda w poziomie: zrodla wiatru (WindController) rejestruja sie tu przy starcie.
/// </summary>
public class WeatherController : PropertiesCache
{
	// --------------------------------- PROPERTIES

	public static WeatherController Instance { get; private set; }

	public List<WindController> WindSources { get; private set; }

	// --------------------------------- PUBLIC METHODS

	public void AddWindSource(WindController windSource)
	{
		if (!WindSources.Contains(windSource))
		{
			WindSources.Add(windSource);
		}
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
		WindSources = new List<WindController>();
	}
}
