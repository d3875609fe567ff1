// uScript generated code: the MonoBehaviour that hosts the graph Mission_TutorialFlight on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/Mission_TutorialFlight")]
public class Mission_TutorialFlight_Component : uScriptCode.uScriptCode
{
   /// <summary>
   /// The graph instance this component drives. Each Unity message below only forwards to the graph
   /// method of the same name.
   /// </summary>
   public Mission_TutorialFlight ExposedVariables = new Mission_TutorialFlight( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // SetParent runs after the graph's Awake, handing it this component's GameObject.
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
