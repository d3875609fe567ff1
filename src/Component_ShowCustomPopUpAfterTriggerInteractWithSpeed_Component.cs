// uScript generated code: the MonoBehaviour that hosts the graph Component_ShowCustomPopUpAfterTriggerInteractWithSpeed on a GameObject.
using UnityEngine;

/// <summary>
/// Registers the host in the editor's Add Component menu at uScript/Graphs.
/// </summary>
[AddComponentMenu("uScript/Graphs/Component_ShowCustomPopUpAfterTriggerInteractWithSpeed")]
public class Component_ShowCustomPopUpAfterTriggerInteractWithSpeed_Component : uScriptCode.uScriptCode
{
   public Component_ShowCustomPopUpAfterTriggerInteractWithSpeed ExposedVariables = new Component_ShowCustomPopUpAfterTriggerInteractWithSpeed( );
   
   /// <summary>
   /// First the graph's Awake, then SetParent; swapping the two would pass the host GameObject
   /// before that Awake runs.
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
   
   /// <summary>
   /// Update is forwarded each frame the component is enabled.
   /// </summary>
   void Update( )
   {
      ExposedVariables.Update( );
   }
   
   void OnDestroy( )
   {
      ExposedVariables.OnDestroy( );
   }
}
