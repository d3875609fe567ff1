// uScript generated code: the MonoBehaviour that hosts the graph Component_FreezeUpdateTriggerIndicatorOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_FreezeUpdateTriggerIndicatorOnGraphEnable")]
public class Component_FreezeUpdateTriggerIndicatorOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// One graph instance per component, created with it; each Unity message below is passed to it
   /// unchanged, so the graph follows the host's lifecycle.
   /// </summary>
   public Component_FreezeUpdateTriggerIndicatorOnGraphEnable ExposedVariables = new Component_FreezeUpdateTriggerIndicatorOnGraphEnable( );
   
   /// <summary>
   /// The graph receives its parent GameObject only after its own Awake has returned.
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
