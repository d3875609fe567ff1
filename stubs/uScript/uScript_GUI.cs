// Stand-in for the uScript runtime (uScript_GUI): not uScript.
using UnityEngine;

/// <summary>uScript's OnGUI relay. The graphs only declare a field of this type.</summary>
public class uScript_GUI : MonoBehaviour
{
}
