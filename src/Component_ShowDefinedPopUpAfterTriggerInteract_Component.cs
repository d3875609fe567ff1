// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowDefinedPopUpAfterTriggerInteract on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_ShowDefinedPopUpAfterTriggerInteract")]
public class Component_ShowDefinedPopUpAfterTriggerInteract_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Graph driven by this component; every Unity callback defined here is forwarded to the
   /// same-named method.
   /// </summary>
   public Component_ShowDefinedPopUpAfterTriggerInteract ExposedVariables = new Component_ShowDefinedPopUpAfterTriggerInteract( );
   
   /// <summary>
   /// SetParent runs second, so during the graph's Awake the host GameObject has not been passed in
   /// yet.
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
   /// OnDestroy is forwarded last in the component's life.
   /// </summary>
   void OnDestroy( )
   {
      ExposedVariables.OnDestroy( );
   }
}
