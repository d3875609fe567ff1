// uScript generated code: the MonoBehaviour that hosts the graph Mission_SystemFailure on a GameObject.
using UnityEngine;

/// <summary>
/// Relays each Unity message it gets to the graph object in ExposedVariables, which this component
/// creates and keeps for its whole life.
/// </summary>
[AddComponentMenu("uScript/Graphs/Mission_SystemFailure")]
public class Mission_SystemFailure_Component : uScriptCode.uScriptCode
{
   public Mission_SystemFailure ExposedVariables = new Mission_SystemFailure( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // Done after the graph's own Awake; Unity sends OnEnable and Start later, so both find the
      // host set.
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
