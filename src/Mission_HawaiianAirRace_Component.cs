// uScript generated code: the MonoBehaviour that hosts the graph Mission_HawaiianAirRace on a GameObject.
using UnityEngine;

/// <summary>
/// Hosts one Mission_HawaiianAirRace graph on a GameObject and lists it under uScript/Graphs in
/// Unity's Add Component menu. Each Unity lifecycle callback (Awake, Start, OnEnable, OnDisable,
/// Update and OnDestroy) is passed straight on to that graph instance.
/// </summary>
[AddComponentMenu("uScript/Graphs/Mission_HawaiianAirRace")]
public class Mission_HawaiianAirRace_Component : uScriptCode.uScriptCode
{
   public Mission_HawaiianAirRace ExposedVariables = new Mission_HawaiianAirRace( );
   
   void Awake( )
   {
      ExposedVariables.Awake( );
      // The graph is handed its host GameObject only after its own Awake has run.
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
