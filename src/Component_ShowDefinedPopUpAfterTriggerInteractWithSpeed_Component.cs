// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed on a GameObject.
using UnityEngine;

/// <summary>
/// The Add Component menu shows this host under uScript/Graphs.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed")]
public class Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// A single graph instance lives in this field for the component's lifetime; nothing in this
   /// class replaces it.
   /// </summary>
   public Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed ExposedVariables = new Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed( );
   
   /// <summary>
   /// The graph's Awake is called before SetParent gives it the host GameObject.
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
