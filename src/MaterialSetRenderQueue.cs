/*
 * Sets the chosen material's render queue on enable, in edit mode too, and does nothing when no
 * material is assigned.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MaterialSetRenderQueue : MonoBehaviour
{

    [SerializeField]
    private Material currMaterial;
    [SerializeField]
    private int renderQueue = 2500;

    private void OnEnable()
    {
        if (currMaterial != null)
        {
            currMaterial.renderQueue = renderQueue;
        }

    }
}
