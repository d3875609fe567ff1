// uScript generated code: the MonoBehaviour that hosts the graph Component_MoveObjectToPositionOnGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// Exposes the host in the Add Component menu under uScript/Graphs.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_MoveObjectToPositionOnGraphEnable")]
public class Component_MoveObjectToPositionOnGraphEnable_Component : uScriptCode.uScriptCode
{
   public Component_MoveObjectToPositionOnGraphEnable ExposedVariables = new Component_MoveObjectToPositionOnGraphEnable( );
   
   /// <summary>
   /// SetParent is called only after the graph's Awake, handing over this GameObject.
   /// </summary>
   void Awake( )
   {
      ExposedVariables.Awake( );
      ExposedVariables.SetParent( this.gameObject );
   }
   
   void Start( )
   {
      ExposedVariables.Start( );
   }
   
   void OnEnable( )
   {
      ExposedVariables.OnEnable( );
   }
   
   void OnDisable( )
   {
      ExposedVariables.OnDisable( );
   }
   
   /// <summary>
   /// Per-frame tick, forwarded each frame Unity calls Update, which it does only while the
   /// component is enabled.
   /// </summary>
   void Update( )
   {
      ExposedVariables.Update( );
   }
   
   void OnDestroy( )
   {
      ExposedVariables.OnDestroy( );
   }
}
