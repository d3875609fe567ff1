// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowDefinedPopUpOnGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// Shown in the Add Component menu at uScript/Graphs.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_ShowDefinedPopUpOnGraphEnable")]
public class Component_ShowDefinedPopUpOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// The hosted graph, fed each Unity lifecycle message by the forwarders below.
   /// </summary>
   public Component_ShowDefinedPopUpOnGraphEnable ExposedVariables = new Component_ShowDefinedPopUpOnGraphEnable( );
   
   /// <summary>
   /// Order is fixed: graph Awake, then SetParent with this GameObject.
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
   /// Update reaches the graph once per frame while the component is enabled.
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
