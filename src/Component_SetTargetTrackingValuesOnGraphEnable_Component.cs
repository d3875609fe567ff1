// uScript generated code: the MonoBehaviour that hosts the graph Component_SetTargetTrackingValuesOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_SetTargetTrackingValuesOnGraphEnable")]
public class Component_SetTargetTrackingValuesOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Each component gets its own graph instance; the methods below pass Unity's lifecycle messages
   /// to it one to one.
   /// </summary>
   public Component_SetTargetTrackingValuesOnGraphEnable ExposedVariables = new Component_SetTargetTrackingValuesOnGraphEnable( );
   
   /// <summary>
   /// The GameObject is given to the graph through SetParent once the graph's Awake has run.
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
