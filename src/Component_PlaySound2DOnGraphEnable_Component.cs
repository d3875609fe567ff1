// uScript generated code: the MonoBehaviour that hosts the graph Component_PlaySound2DOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_PlaySound2DOnGraphEnable")]
public class Component_PlaySound2DOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Graph instance made when the component is created; the forwarding methods keep its lifecycle
   /// in step with this component's.
   /// </summary>
   public Component_PlaySound2DOnGraphEnable ExposedVariables = new Component_PlaySound2DOnGraphEnable( );
   
   /// <summary>
   /// Awake order: graph Awake, then SetParent with the host GameObject.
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
   
   /// <summary>
   /// Disable and enable are forwarded separately, so the graph sees each toggle of the component.
   /// </summary>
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
