// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowGoodPopupOnGraphEnable on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_ShowGoodPopupOnGraphEnable")]
public class Component_ShowGoodPopupOnGraphEnable_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Graph instance created with the component; Unity's messages are forwarded to it unchanged.
   /// </summary>
   public Component_ShowGoodPopupOnGraphEnable ExposedVariables = new Component_ShowGoodPopupOnGraphEnable( );
   
   /// <summary>
   /// SetParent follows Awake, so the graph receives its host GameObject only after its Awake has
   /// finished.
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
   
   /// <summary>
   /// Enable is forwarded on its own, apart from Start, so it reaches the graph on every re-enable.
   /// </summary>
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
