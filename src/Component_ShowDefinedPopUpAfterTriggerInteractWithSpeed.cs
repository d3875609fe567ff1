/*
 * Runs a fixed chain of nodes. Once the player's airplane exists, the chain waits for it to
 * interact with a chosen trigger at a target speed, waits a further delay, then shows a pop-up
 * with the configured image, display time and last-message key. Awake wires each node's completion
 * event to a handler that forwards to a Relay method. Each Relay method copies the public
 * inspector fields into that node's argument fields and calls the node's In. The chain starts when
 * the graph-events node raises uScriptEnable, which OnEnable forwards to that node. Every relay
 * goes through a shared call counter and a breakpoint check that can pause the editor and rerun
 * the same relay on a later frame.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The public fields below are the inspector inputs of the chain, and each is read only when its
/// relay runs, so a change takes effect for any node not yet reached.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]


[FriendlyName("Untitled","")]
public class Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed : uScriptLogic
{
   /// <summary>
   /// False until OnEnable or Start runs and again after OnDisable; while it is false, every
   /// refresh of the previous-value copies happens unconditionally instead of only on change.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   //外部参数声明
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;

   /// <summary>
   /// Signature of a relay method, so CheckDebugBreak can store the interrupted relay and Update
   /// can call it again later.
   /// </summary>
   private delegate void ContinueExecution();
   /// <summary>
   /// Holds the relay stopped by a breakpoint; Update runs it once on a later frame and clears this
   /// field before the call so it is not run twice.
   /// </summary>
   private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// Set while a breakpoint is pending; CheckDebugBreak then stops every relay, not only the one
   /// that hit, until Update clears it.
   /// </summary>
   private bool m_Breakpoint = false;
   /// <summary>
   /// Each relay increments relayCallCount before comparing, so a call that finds the count at 999
   /// still runs and leaves it at 1000, and the next relay logs the loop error instead of running.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private int relayCallCount = 0;
   /// <summary>
   /// Passed to the wait node as its delay when the trigger interaction completes.
   /// </summary>
   public float DelayAfterTriggerInteraction;
   /// <summary>
   /// Image key handed to the pop-up node in Relay_In_13.
   /// </summary>
   public SpritesManager.PopUpImagesKeys ImagesKey;
   /// <summary>
   /// Airplane GameObject from the get-player-airplane node; the _previous copy below only tracks
   /// the last value seen and feeds no node.
   /// </summary>
   private UnityEngine.GameObject local_0_UnityEngine_GameObject = default(UnityEngine.GameObject);
   private UnityEngine.GameObject local_0_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Controller from the same lookup, later passed to the speed-interaction node; it stays null
   /// until Relay_In_8 has run.
   /// </summary>
   private AirplaneController local_9_AirplaneController = default(AirplaneController);
   /// <summary>
   /// Passed with SpeedInaccuracy to the interaction node; how the two are compared is decided
   /// inside that node.
   /// </summary>
   public float TargetSpeed;
   
   /// <summary>
   /// Pop-up display time, 3 unless changed in the inspector.
   /// </summary>
   public float DisplayTime = (float)3;
   /// <summary>
   /// Edited as a three-line text box; sent as the pop-up's last-message key, while the header and
   /// description keys stay empty.
   /// </summary>
   [Multiline(3)]
   public string LastMessageKey = (string)@"";
   public float SpeedInaccuracy = (float)1;
   /// <summary>
   /// Trigger object handed to the interaction node; a null here is passed on as is.
   /// </summary>
   public GameObject TriggerToInteract = default(UnityEngine.GameObject);
   private UnityEngine.GameObject TriggerToInteract_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Tells the wait node which delta time to use; true by default.
   /// </summary>
   public bool UseUnscaledDeltaTime = (bool)true;
   
   /// <summary>
   /// Stores the owner and hands the same GameObject to all six nodes, so every node shares this
   /// component's parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.SetParent(g);
      logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5.SetParent(g);
      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_8.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.SetParent(g);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.SetParent(g);
      logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_13.SetParent(g);
   }
   /// <summary>
   /// Called from Start; by then OnEnable has already set m_RegisteredForEvents, so the previous
   /// copies are refreshed only when the tracked values changed.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if ((local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !(m_RegisteredForEvents)))
      {
         local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
      }
      if ((TriggerToInteract_previous != TriggerToInteract || !(m_RegisteredForEvents)))
      {
         TriggerToInteract_previous = TriggerToInteract;
      }
   }
   /// <summary>
   /// Called from OnEnable before the flag is set, so on first enable both previous copies are
   /// refreshed unconditionally.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !(m_RegisteredForEvents)))
      {
         local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
      }
      if ((TriggerToInteract_previous != TriggerToInteract || !(m_RegisteredForEvents)))
      {
         TriggerToInteract_previous = TriggerToInteract;
      }
   }
   private void SyncEventListeners()
   {
      
   }
   private void UnregisterEventListeners()
   {
      
   }
   
   //功能节点
   private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2 = new uScriptAct_WaitTime( );
   /// <summary>
   /// Delay and unscaled flag are overwritten from the public fields each time Relay_In_2 runs.
   /// </summary>
   float logic_uScriptAct_WaitTime_delay_2 = (float)0f;
   bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2;
   bool logic_uScriptAct_WaitTime_Immediate_2 = (bool)true;
   /// <summary>
   /// Arguments for the speed-interaction node; overlapSphereRange_5 is not assigned by any relay,
   /// so the node receives its default of 0.
   /// </summary>
   private uScriptAct_WaitForStartInteractionWithPlaneSpeed logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5 = new uScriptAct_WaitForStartInteractionWithPlaneSpeed( );
   AirplaneController logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_5;
   UnityEngine.GameObject logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_5;
   float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_5;
   float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_5;
   float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_5;
   bool logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_Immediate_5 = (bool)true;
   /// <summary>
   /// Out parameters filled by the airplane lookup; Out_8 mirrors the node's own Out flag, which
   /// Relay_In_8 reads directly.
   /// </summary>
   private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_8 = new uScriptAct_GetPlayerAirplane( );
   AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_8;
   UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_8;
   bool logic_uScriptAct_GetPlayerAirplane_Out_8 = true;
   /// <summary>
   /// Turns the component's enable, disable and destroy into events; only the enable event
   /// continues the chain.
   /// </summary>
   private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_10 = new uScript_GraphEvents( );
   private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11 = new uScriptAct_WaitForPlayerAirplane( );
   bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_11 = (bool)true;
   /// <summary>
   /// Pop-up arguments; header and description keys are never assigned, so they are always passed
   /// as empty strings.
   /// </summary>
   private uScriptAct_ShowDefinedPopUp logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_13 = new uScriptAct_ShowDefinedPopUp( );
   SpritesManager.PopUpImagesKeys logic_uScriptAct_ShowDefinedPopUp_imageKey_13;
   float logic_uScriptAct_ShowDefinedPopUp_displayTime_13;
   string logic_uScriptAct_ShowDefinedPopUp_headerKey_13 = "";
   string logic_uScriptAct_ShowDefinedPopUp_descriptionKey_13 = "";
   string logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_13 = "";
   bool logic_uScriptAct_ShowDefinedPopUp_Out_13 = true;
   
   //逻辑函数
   public void Awake()
   {
      // Subscribes the six completion handlers that link the nodes; OnDestroy removes the same
      // six.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_2);
      logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5.AfterInteract += new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_5);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_10);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_10);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_10);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);
   }
   public void Start()
   {
      SyncUnityHooks();
      // Set after the refresh, so the refresh in Start compares against values already copied in
      // OnEnable.
      m_RegisteredForEvents = true;
   }
   public void OnEnable()
   {
      // The hooks are refreshed and the flag set before the graph-events node is told, so the
      // enable relay runs with the component already marked registered.
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_10.OnEnable();
   }
   public void OnDisable()
   {
      // The graph-events node is told first, then the flag is cleared, so a later OnEnable
      // refreshes the previous copies unconditionally again.
      logic_uScript_GraphEvents_uScript_GraphEvents_10.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   public void Update()
   {
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // A relay stopped by a breakpoint resumes here; clearing the field and flag first lets
      // CheckDebugBreak find the matching CurrentBreakpoint, clear it and let the relay run. The
      // early return skips the editor update and node ticks for that frame.
      if (m_ContinueExecution != null)
      {
         ContinueExecution savedMethod = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         savedMethod();
         return;
      }
      // Publishes the current field values to the master component once per normal frame.
      UpdateEditorValues();
      SyncEventListeners();
      
      // The three waiting nodes are ticked every frame; the get-airplane and pop-up nodes run only
      // through their In calls.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.Update();
      logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5.Update();
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.Update();
      
   }
   public void OnDestroy()
   {
      // Destroy is forwarded before the handlers are removed, so the destroy relay still runs.
      // Each removal builds a new delegate that matches the stored one, because delegates compare
      // by target and method.
      logic_uScript_GraphEvents_uScript_GraphEvents_10.OnDestroy();
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_2);
      logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5.AfterInteract -= new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_5);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_10);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_10);
      logic_uScript_GraphEvents_uScript_GraphEvents_10.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_10);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);
      
   }
   
   //事件处理函数
   void uScriptAct_WaitTime_AfterDelay_2(object o, System.EventArgs e)
   {
      Relay_AfterDelay_2();
   }
   void uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_5(object o, System.EventArgs e)
   {
      Relay_AfterInteract_5();
   }
   void uScript_GraphEvents_uScriptEnable_10(object o, System.EventArgs e)
   {
      Relay_uScriptEnable_10();
   }
   void uScript_GraphEvents_uScriptDisable_10(object o, System.EventArgs e)
   {
      Relay_uScriptDisable_10();
   }
   void uScript_GraphEvents_uScriptDestroy_10(object o, System.EventArgs e)
   {
      Relay_uScriptDestroy_10();
   }
   void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11(object o, System.EventArgs e)
   {
      Relay_OnPlayerAirplaneExist_11();
   }
   
   //输入连接的功能接口
   void Relay_AfterDelay_2()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("25e91719-dc46-4a90-b1a0-d53a88a35b10", "Wait_Time", new ContinueExecution(this.Relay_AfterDelay_2))){return;}
         
         Relay_In_13();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Example: with DelayAfterTriggerInteraction 2 and UseUnscaledDeltaTime true, the wait node
   /// gets (2, true), and its AfterDelay event later leads to Relay_AfterDelay_2 and then the
   /// pop-up.
   /// </summary>
   void Relay_In_2()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("25e91719-dc46-4a90-b1a0-d53a88a35b10", "Wait_Time", new ContinueExecution(this.Relay_In_2))){return;}
         
         logic_uScriptAct_WaitTime_delay_2 = DelayAfterTriggerInteraction;
         logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2 = UseUnscaledDeltaTime;;
         logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.In(logic_uScriptAct_WaitTime_delay_2, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// The interaction node reported AfterInteract, so the delay starts from this moment.
   /// </summary>
   void Relay_AfterInteract_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("24d2ca59-fb8e-4e88-8959-38ebe81dbd18", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_AfterInteract_5))){return;}
         
         Relay_In_2();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Reached only from Relay_In_8 after the lookup reports Out, so local_9_AirplaneController
   /// holds that lookup's controller. The floats are copied by value, so changing TargetSpeed after
   /// this call does not reach the node already started.
   /// </summary>
   void Relay_In_5()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("24d2ca59-fb8e-4e88-8959-38ebe81dbd18", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_In_5))){return;}
         
         logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_5 = local_9_AirplaneController;
         if ((TriggerToInteract_previous != TriggerToInteract || !(m_RegisteredForEvents)))
         {
            TriggerToInteract_previous = TriggerToInteract;
         }
         logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_5 = TriggerToInteract;
         logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_5 = TargetSpeed;
         logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_5 = SpeedInaccuracy;;
         logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_5.In(logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_5, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_5, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_5, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_5, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_5);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Runs once the airplane exists; it fetches the controller and GameObject for the later nodes.
   /// </summary>
   void Relay_In_8()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("4212991e-c970-433a-80fa-18f92e29f7a0", "Get_Player_Airplane", new ContinueExecution(this.Relay_In_8))){return;}
         
         logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_8.In( out logic_uScriptAct_GetPlayerAirplane_airplaneController_8 , out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_8 );
         // The out values are stored in the locals before Out is tested, so the locals hold the
         // latest lookup even when the chain stops here.
         local_9_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_8;
         local_0_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_8;
         if ((local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !(m_RegisteredForEvents)))
         {
            local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
         }
         // Only a true Out continues to the interaction wait; otherwise the chain ends here until
         // some other relay starts it again.
         if (logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_8.Out)
         {
            Relay_In_5();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// The enable event starts the chain by waiting for the player's airplane.
   /// </summary>
   void Relay_uScriptEnable_10()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("fb713e74-7b50-4c21-bcba-c73112602667", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_10))){return;}
         
         Relay_In_11();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// The disable and destroy events run only the loop guard and breakpoint check; no node follows
   /// them.
   /// </summary>
   void Relay_uScriptDisable_10()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("fb713e74-7b50-4c21-bcba-c73112602667", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_10))){return;}
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   void Relay_uScriptDestroy_10()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("fb713e74-7b50-4c21-bcba-c73112602667", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_10))){return;}
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// The airplane now exists, so its controller is fetched next.
   /// </summary>
   void Relay_OnPlayerAirplaneExist_11()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("475f5305-0c3c-4ee1-ac34-d6ff68e60384", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_OnPlayerAirplaneExist_11))){return;}
         
         Relay_In_8();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Starts the airplane wait; the node is then advanced by its Update tick in Update.
   /// </summary>
   void Relay_In_11()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("475f5305-0c3c-4ee1-ac34-d6ff68e60384", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_In_11))){return;}
         
         logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.In();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Final node: the image key, display time and last-message key are read from the public fields
   /// at this moment.
   /// </summary>
   void Relay_In_13()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if(CheckDebugBreak("afffd51c-d17c-46b3-8383-4dc4effb14ed", "Show_Defined_Pop_Up", new ContinueExecution(this.Relay_In_13))){return;}
         
         logic_uScriptAct_ShowDefinedPopUp_imageKey_13 = ImagesKey;
         logic_uScriptAct_ShowDefinedPopUp_displayTime_13 = DisplayTime;
         logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_13 = LastMessageKey;;
         logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_13.In(logic_uScriptAct_ShowDefinedPopUp_imageKey_13, logic_uScriptAct_ShowDefinedPopUp_displayTime_13, logic_uScriptAct_ShowDefinedPopUp_headerKey_13, logic_uScriptAct_ShowDefinedPopUp_descriptionKey_13, logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_13);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript at Show Defined Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }
   /// <summary>
   /// Each value is published under two keys, a name built from the graph file and field, and a
   /// node identifier; the GameObject and controller locals are published as well.
   /// </summary>
   private void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:0", local_0_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("112e9409-8302-4d14-9623-f4287b3dac7c", local_0_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:SpeedInaccuracy", SpeedInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fa998f9f-9111-4342-b5b4-c71d938c7b54", SpeedInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:DisplayTime", DisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("dc027684-336b-405f-9b23-8c4016533b63", DisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("65b7bba2-c1cb-446a-ab29-46e7ef11f2fb", DelayAfterTriggerInteraction);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:TriggerToInteract", TriggerToInteract);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2c865710-18f2-46ea-a58b-db77e1f27f9b", TriggerToInteract);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:TargetSpeed", TargetSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7163df26-5d3d-430b-a25f-8fe697df3547", TargetSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:9", local_9_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6481a35a-77d3-4347-b18a-8afbdcd2049d", local_9_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:ImagesKey", ImagesKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bb74571f-13b0-4cf0-833d-4222bc32c3bf", ImagesKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:LastMessageKey", LastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0162c529-fdb2-44be-98cb-4833b37d062e", LastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowDefinedPopUpAfterTriggerInteractWithSpeed.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("33805074-7726-4725-bcf7-00f208cd2183", UseUnscaledDeltaTime);
   }
   /// <summary>
   /// Example: a relay hits a registered breakpoint, this records its identifier, pauses the editor
   /// and returns true. On a later frame Update reruns the same relay, and the matching identifier
   /// is cleared here so the call returns false and the node runs.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While a break is pending, every relay stops here, so nothing else in the graph advances
      // until Update resumes the saved one.
      if (m_Breakpoint) return true;
      if(uScript_MasterComponent.FindBreakpoint(guid))
      {
         // A matching identifier means this is the resumed call, so the marker is cleared and the
         // method falls through to return false.
         if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // First hit: record it, push current values to the editor, log the node name and time,
            // pause the editor with Debug.Break, and save the relay for Update to rerun.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ""); UnityEngine.Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      // No breakpoint is registered for this node, so the relay continues at once.
      return false;
   }
}
