// uScript generated code: the MonoBehaviour that hosts the graph Component_StartScalingGUIFlaps on a GameObject.
using UnityEngine;

/// <summary>
/// Each Unity callback on this component calls the method of the same name on the graph object in
/// ExposedVariables, which does the actual work.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_StartScalingGUIFlaps")]
public class Component_StartScalingGUIFlaps_Component : uScriptCode.uScriptCode
{
   public Component_StartScalingGUIFlaps ExposedVariables = new Component_StartScalingGUIFlaps( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // SetParent runs after the graph's own Awake and passes it the GameObject this component is
      // attached to.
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
