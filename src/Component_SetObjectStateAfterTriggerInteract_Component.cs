// uScript generated code: the MonoBehaviour that hosts the graph Component_SetObjectStateAfterTriggerInteract on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Component_SetObjectStateAfterTriggerInteract")]
public class Component_SetObjectStateAfterTriggerInteract_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// The logic class is marked Serializable, so values set on its public fields are kept in this
   /// field with the component.
   /// </summary>
   public Component_SetObjectStateAfterTriggerInteract ExposedVariables = new Component_SetObjectStateAfterTriggerInteract( );
   
   /// <summary>
   /// These properties read and write the graph's own fields; Relay_In_3 reads TriggerToInteract
   /// and Relay_In_4 reads both arrays when they run, so a change counts only if made before that
   /// relay.
   /// </summary>
   public UnityEngine.GameObject TriggerToInteract { get { return ExposedVariables.TriggerToInteract; } set { ExposedVariables.TriggerToInteract = value; } }
   public UnityEngine.GameObject[] ObjectToEnableOnTriggerEnter { get { return ExposedVariables.ObjectToEnableOnTriggerEnter; } set { ExposedVariables.ObjectToEnableOnTriggerEnter = value; } }
   public UnityEngine.GameObject[] ObjectToDisableOnTriggerEnter { get { return ExposedVariables.ObjectToDisableOnTriggerEnter; } set { ExposedVariables.ObjectToDisableOnTriggerEnter = value; } }
   
   /// <summary>
   /// SetParent comes after the graph's Awake, which subscribes the graph's event handlers.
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
