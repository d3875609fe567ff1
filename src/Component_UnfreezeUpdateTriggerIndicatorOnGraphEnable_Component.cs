// uScript generated code: the MonoBehaviour that hosts the graph Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable on a GameObject.
using UnityEngine;

/// <summary>
/// The hosted graph lives in ExposedVariables, and each callback below hands the matching Unity
/// event to it without adding any logic of its own.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable")]
public class Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable_Component : uScriptCode.uScriptCode
{
   public Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable ExposedVariables = new Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // The order matters here: the graph's Awake comes first, then SetParent gives it the
      // GameObject hosting this component.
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
