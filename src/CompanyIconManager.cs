/*
 * Returns the texture of the company icon the player picked, taken from a list of sprites set in
 * the inspector, and publishes itself through Instance when it wakes.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// CompanyIconManager allows to get player company icon
/// </summary>
public class CompanyIconManager : PropertiesCache
{
  [SerializeField]
  private List<Sprite> companyIcons = new List<Sprite>();

  public static CompanyIconManager Instance { get; private set; }

  public List<Sprite> CompanyIcons { get { return companyIcons; } }

  /// <summary>
  /// Gets player company icon
  /// </summary>
  public Texture2D GetPlayerCompanyIcon()
  {
    // Clamping keeps an out-of-range choice on the nearest icon: index 7 with five icons gives
    // index 4, and a negative index gives 0.
    int companyIconIndex = Mathf.Clamp(Player.Instance.CompanyIconIndex, 0, CompanyIcons.Count - 1);
    return CompanyIcons[companyIconIndex].texture;
  }

  protected override void Start()
  {
    base.Start();
  }

  protected override void Update()
  {
    base.Update();
  }

  protected override void Awake()
  {
    base.Awake();

    // Set in Awake so other components can use Instance from their Start onward.
    Instance = this;
  }
}
