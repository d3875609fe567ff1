// uScript generated code: the MonoBehaviour that hosts the graph Component_StartScalingGUIBrakes on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_StartScalingGUIBrakes")]
public class Component_StartScalingGUIBrakes_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// The graph hosted here; all lifecycle calls below pass straight to it.
   /// </summary>
   public Component_StartScalingGUIBrakes ExposedVariables = new Component_StartScalingGUIBrakes( );
   
   /// <summary>
   /// Awake of the graph runs before SetParent supplies the host GameObject.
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
   
   /// <summary>
   /// OnDestroy is the last message forwarded to the graph.
   /// </summary>
   void OnDestroy( )
   {
      ExposedVariables.OnDestroy( );
   }
}
