// uScript generated code: the MonoBehaviour that hosts the graph Component_StopScalingGUI on a GameObject.
using UnityEngine;

/// <summary>
/// Unity lifecycle callbacks are relayed one-to-one to the Component_StopScalingGUI instance held
/// in ExposedVariables.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_StopScalingGUI")]
public class Component_StopScalingGUI_Component : uScriptCode.uScriptCode
{
   public Component_StopScalingGUI ExposedVariables = new Component_StopScalingGUI( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // The graph first runs its Awake, and only then receives this component's GameObject through
      // SetParent.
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
