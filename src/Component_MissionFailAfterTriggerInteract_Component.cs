// uScript generated code: the MonoBehaviour that hosts the graph Component_MissionFailAfterTriggerInteract on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_MissionFailAfterTriggerInteract")]
public class Component_MissionFailAfterTriggerInteract_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// Created together with the component; Unity's Start, OnEnable, OnDisable, Update and OnDestroy
   /// messages reach it through the forwarding methods below.
   /// </summary>
   public Component_MissionFailAfterTriggerInteract ExposedVariables = new Component_MissionFailAfterTriggerInteract( );
   
   /// <summary>
   /// The host GameObject is given to the graph by SetParent, after the graph's Awake call.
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
