// uScript generated code: the MonoBehaviour that hosts the graph Component_MissionSuccessAfterTriggerInteractWithSpeed on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_MissionSuccessAfterTriggerInteractWithSpeed")]
public class Component_MissionSuccessAfterTriggerInteractWithSpeed_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// The hosted graph; each Unity message on this component is relayed to the same-named method on
   /// it.
   /// </summary>
   public Component_MissionSuccessAfterTriggerInteractWithSpeed ExposedVariables = new Component_MissionSuccessAfterTriggerInteractWithSpeed( );
   
   /// <summary>
   /// Two steps in fixed order: the graph's Awake, then SetParent with this GameObject, so the
   /// parent is not yet set while that Awake runs.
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
