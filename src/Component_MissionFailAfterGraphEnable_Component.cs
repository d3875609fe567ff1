// uScript generated code: the MonoBehaviour that hosts the graph Component_MissionFailAfterGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// Menu entry under uScript/Graphs lets the graph be attached from the Add Component menu.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_MissionFailAfterGraphEnable")]
public class Component_MissionFailAfterGraphEnable_Component : uScriptCode.uScriptCode
{
   public Component_MissionFailAfterGraphEnable ExposedVariables = new Component_MissionFailAfterGraphEnable( );
   
   /// <summary>
   /// Calls the graph's Awake before SetParent; code in that Awake runs before the host GameObject
   /// has been handed over.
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
