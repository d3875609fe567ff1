// uScript generated code: the MonoBehaviour that hosts the graph Component_DebugLogCurrentMissionTime on a GameObject.
using UnityEngine;

/// <summary>
/// The AddComponentMenu attribute lists this host under uScript/Graphs in the editor's Add
/// Component menu.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_DebugLogCurrentMissionTime")]
public class Component_DebugLogCurrentMissionTime_Component : uScriptCode.uScriptCode
{
   public Component_DebugLogCurrentMissionTime ExposedVariables = new Component_DebugLogCurrentMissionTime( );
   
   /// <summary>
   /// Order matters for the graph: its Awake runs first, and only then does SetParent hand it this
   /// host GameObject.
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
