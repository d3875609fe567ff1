using Extensions;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Class to apply a skin to an airplane.
/// </summary>

public class AirplaneSkin : CustomizationPart
{
    // Public members

    [Header("Skin properties")]

    // Skin texture to apply to the airplane
    [SerializeField]
    private Texture skinTexture;

    // Original material of the airplane
    [SerializeField]
    private Material originalAirplaneMaterial;


    // Properties

    // Skin texture of the skin
    private Texture SkinTexture
    {
        get
        {
            return skinTexture;
        }
    }

    // Reference to the airplane's original material
    private Material OriginalAirplaneMaterial
    {
        get
        {
            return originalAirplaneMaterial;
        }
    }

    // Const named add to the material name of an instanced material
    private string MaterialCopyAdd
    {
        get
        {
            return " (Instance)";
        }
    }


    // Public methods

    /// <summary>
    /// Applies the skin to the given mesh renderers
    /// </summary>

    public void ApplySkin(List<MeshRenderer> targetRenderers)
    {
        if (targetRenderers == null || 
            OriginalAirplaneMaterial == null || 
            SkinTexture == null)
        {
            Debug.LogWarning("AirplaneSkin: Not configured properly or no renderers to change.");
            return;
        }

        Material newMaterialWithTexture = new Material(OriginalAirplaneMaterial);
        newMaterialWithTexture.mainTexture = SkinTexture;

        // Apply material to every mesh renderer
        foreach (MeshRenderer currentMeshRenderer in targetRenderers)
        {
            Material[] currentMaterials = currentMeshRenderer.materials;

            for(int i = 0; i < currentMaterials.Length; i++)
            {
                if (currentMaterials[i].name != OriginalAirplaneMaterial.name + MaterialCopyAdd &&
                    currentMaterials[i].name != OriginalAirplaneMaterial.name)
                {
                    continue;   // The material ins't what we search for
                }

                currentMaterials[i].CopyPropertiesFromMaterial(newMaterialWithTexture);
                currentMaterials[i].name = OriginalAirplaneMaterial.name;   // Avoid danger of adding the copy multiple times
            }

            currentMeshRenderer.materials = currentMaterials;
        }

        Object.Destroy(newMaterialWithTexture);
    }

    // Override which applies the skin to the airplane. This gets called when the player select
    // a new skin.
    public void ApplySkin(AirplaneController targetAirplane)
    {
        if (targetAirplane == null)
        {
            Debug.LogWarning("AirplaneSkin: No target to apply the skin to");
            return;
        }

        List<MeshRenderer> airplaneMeshes = targetAirplane.GetHullMeshRenderers();
        ApplySkin(airplaneMeshes);
    }

    // Override which applies a skin to a game object representing an airplane
    public void ApplySkin(GameObject targetAirplane)
    {
        if (targetAirplane == null)
        {
            Debug.LogWarning("AirplaneSkin: No target to apply the skin to");
            return;
        }

        // Get tag for what renderers to change skin on
        string renderersTag = AirplaneCustomizationManager.Instance.AirplaneHullTag;

        // Get the meshrenderers of only those renderers to change
        List<MeshRenderer> airplaneMeshesToChange = targetAirplane.GetMeshRenderersByTag(renderersTag);

        ApplySkin(airplaneMeshesToChange);
    }


    // Protected/private methods

    // Use this for initialization
    protected override void Start()
	{
        base.Start();
    }
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
	{
        base.Awake();
	}
}
