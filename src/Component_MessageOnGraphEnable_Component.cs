// uScript generated code: the MonoBehaviour that hosts the graph Component_MessageOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_MessageOnGraphEnable")]
public class Component_MessageOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Graph instance owned by this component; all six Unity callbacks here forward to the matching
   /// method on it.
   /// </summary>
   public Component_MessageOnGraphEnable ExposedVariables = new Component_MessageOnGraphEnable( );
   
   /// <summary>
   /// SetParent follows the graph's Awake, giving it this host GameObject only once that Awake is
   /// done.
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
