// uScript generated code: the MonoBehaviour that hosts the graph Component_MessageAfterTriggerInteractWithSpeed on a GameObject.
using UnityEngine;

/// <summary>
/// Makes the host addable from the editor's Add Component menu at the path
/// uScript/Graphs/Component_MessageAfterTriggerInteractWithSpeed.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_MessageAfterTriggerInteractWithSpeed")]
public class Component_MessageAfterTriggerInteractWithSpeed_Component : uScriptCode.uScriptCode
{
   public Component_MessageAfterTriggerInteractWithSpeed ExposedVariables = new Component_MessageAfterTriggerInteractWithSpeed( );
   
   /// <summary>
   /// Awake forwards first and calls SetParent second, so this GameObject is passed to the graph
   /// after the graph's Awake, not before.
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
