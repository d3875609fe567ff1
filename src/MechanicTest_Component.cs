// uScript generated code: the MonoBehaviour that hosts the graph MechanicTest on a GameObject.
using UnityEngine;

[AddComponentMenu("uScript/Graphs/MechanicTest")]
public class MechanicTest_Component : uScriptCode.uScriptCode
{
   public MechanicTest ExposedVariables = new MechanicTest( );
   
   void Awake( )
   {
      // The graph's own Awake runs before it receives its host GameObject.
      ExposedVariables.Awake( );
      ExposedVariables.SetParent( this.gameObject );
   }
   
   void Start( )
   {
      ExposedVariables.Start( );
   }
   
   /// <summary>
   /// Each Unity message is forwarded once to the graph, with no work of its own.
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
