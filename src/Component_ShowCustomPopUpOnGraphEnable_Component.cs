// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowCustomPopUpOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_ShowCustomPopUpOnGraphEnable")]
public class Component_ShowCustomPopUpOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Hosted graph instance; Awake, Start, OnEnable, OnDisable, Update and OnDestroy all forward to
   /// it.
   /// </summary>
   public Component_ShowCustomPopUpOnGraphEnable ExposedVariables = new Component_ShowCustomPopUpOnGraphEnable( );
   
   /// <summary>
   /// The parent GameObject reaches the graph through SetParent, called after the graph's Awake.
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
   /// OnDisable and OnEnable forward separately, so each toggle of the component reaches the graph.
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
