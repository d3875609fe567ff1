/*
 * When the object wakes, walks its whole child hierarchy depth-first and switches each mesh whose
 * first material uses the shader named "Standard" over to metalShader. Transforms listed in
 * windowsObject keep their shader, but their children are still visited. A child named
 * "CompanyIcons" is itself changed, but its subtree is not entered.
 */
using UnityEngine;

public class ChangeModelMaterialsShader : MonoBehaviour
{

    [SerializeField]
    private Shader metalShader;
    [SerializeField]
    private Transform[] windowsObject;
    
    private void Awake()
    {
        CheckChildren(transform, 0);
    }

    private void CheckChildren(Transform objTransform, int depth)
    {
        for (int i = 0; i < objTransform.childCount; i++)
        {
            Transform childObjTransform = objTransform.GetChild(i);

            bool goForward = false;
            for (int j = 0; j < windowsObject.Length; j++)
            {
                if (childObjTransform == windowsObject[j])
                {
                    goForward = true;
                    break;
                }
            }  

            MeshRenderer meshRenderer = childObjTransform.GetComponent<MeshRenderer>();
            // Only material slot 0 is tested and changed; other slots on the same renderer keep
            // their shader.
            if (meshRenderer != null && meshRenderer.materials.Length > 0 && (!goForward))
            {
                Shader currShaderType = meshRenderer.materials[0].shader;
                if (currShaderType.name == "Standard")
                {                   
                        meshRenderer.materials[0].shader = metalShader;
                }
            }

            if (childObjTransform.childCount > 0 && childObjTransform.name != "CompanyIcons" )
            {
                CheckChildren(childObjTransform, depth + 1);
            }
        }
    }
}
