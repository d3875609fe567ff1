/*
 * Publishes water and terrain-mask settings as global shader properties on enable, in edit mode
 * too, so every shader reading these names sees the same values.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WaterShaderSetup : MonoBehaviour
{

    /// <summary>
    /// These names must match those the shaders read. The normalPower field is sent under
    /// _NormalTerrainLevel.
    /// </summary>
    private const string shaderPropertyTerrainMaskColor = "_TerrainMaskColor";
    private const string shaderPropertyCameraMaxHeight = "_CameraMaxHeight";
    private const string shaderPropertyMaskTolerancy = "_MaskTolerancy";
    private const string shaderPropertyWaterLevel = "_WaterLevel";
    private const string shaderPropertyNormalPower = "_NormalTerrainLevel";
    private const string shaderPropertyTerrainDetail = "_TerrainDetail";

    [SerializeField]
    private float waterLevel;
    [SerializeField]
    private Texture terrainDetail;
    [SerializeField]
    private Color terrainMaskColor = Color.white;
    [SerializeField]
    private float cameraMaxHeight = 10000f;
    [SerializeField]
    private float maskTolerancy = 0.1f;
    [SerializeField]
    private float normalPower = 1f;

    /// <summary>
    /// Runs only on enable, so Inspector changes take effect after the component is disabled and
    /// enabled again. The globals are not cleared when it is disabled.
    /// </summary>
    private void OnEnable()
    {
        Shader.SetGlobalColor(shaderPropertyTerrainMaskColor, terrainMaskColor);
        Shader.SetGlobalFloat(shaderPropertyCameraMaxHeight, cameraMaxHeight);
        Shader.SetGlobalFloat(shaderPropertyMaskTolerancy, maskTolerancy);
        Shader.SetGlobalFloat(shaderPropertyWaterLevel, waterLevel);
        Shader.SetGlobalFloat(shaderPropertyNormalPower, normalPower);
        Shader.SetGlobalTexture(shaderPropertyTerrainDetail, terrainDetail);
    }

}
