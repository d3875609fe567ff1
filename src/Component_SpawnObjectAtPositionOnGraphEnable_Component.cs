// uScript generated code: the MonoBehaviour that hosts the graph Component_SpawnObjectAtPositionOnGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// Listed under uScript/Graphs in the Add Component menu.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_SpawnObjectAtPositionOnGraphEnable")]
public class Component_SpawnObjectAtPositionOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Each host owns one graph; the six forwarding methods keep the graph in step with Unity's
   /// calls on this component.
   /// </summary>
   public Component_SpawnObjectAtPositionOnGraphEnable ExposedVariables = new Component_SpawnObjectAtPositionOnGraphEnable( );
   
   /// <summary>
   /// The graph's Awake comes first; SetParent then passes this GameObject.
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
   
   void Update( )
   {
      ExposedVariables.Update( );
   }
   
   void OnDestroy( )
   {
      ExposedVariables.OnDestroy( );
   }
}
