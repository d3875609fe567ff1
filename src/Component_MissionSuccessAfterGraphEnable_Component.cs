// uScript generated code: the MonoBehaviour that hosts the graph Component_MissionSuccessAfterGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// AddComponentMenu places this host at uScript/Graphs in the Add Component menu.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_MissionSuccessAfterGraphEnable")]
public class Component_MissionSuccessAfterGraphEnable_Component : uScriptCode.uScriptCode
{
   public Component_MissionSuccessAfterGraphEnable ExposedVariables = new Component_MissionSuccessAfterGraphEnable( );
   
   /// <summary>
   /// The graph's Awake precedes SetParent, so the parent arrives afterwards.
   /// </summary>
   void Awake( )
   {
      ExposedVariables.Awake( );
      ExposedVariables.SetParent( this.gameObject );
   }
   
   /// <summary>
   /// Start, like the other messages here, is forwarded to the graph with no extra work.
   /// </summary>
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
