// uScript generated code: the MonoBehaviour that hosts the graph Mission_StartFromCarrier on a GameObject.
using UnityEngine;

/// <summary>
/// Forwards each Unity lifecycle message to the one graph object held in ExposedVariables, so the
/// graph runs for as long as this component lives.
/// </summary>
[AddComponentMenu("uScript/Graphs/Mission_StartFromCarrier")]
public class Mission_StartFromCarrier_Component : uScriptCode.uScriptCode
{
   public Mission_StartFromCarrier ExposedVariables = new Mission_StartFromCarrier( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // Unity sends OnEnable and Start only after Awake returns, so both find the host object
      // already set.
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
