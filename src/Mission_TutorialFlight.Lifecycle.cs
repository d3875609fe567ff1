/*
 * The lifecycle part of the tutorial graph, as the other graphs carry it: SetParent hands the host
 * object to every node; Awake subscribes the node events the relays answer; Start and OnEnable
 * hook the graph up, and the graph-events node's uScriptEnable starts the chain at Relay_In_148;
 * Update ticks the nodes that wait over time (those a relay starts; the RPM wait 7 is started by
 * none) and OnDestroy lets go of every event. The signal receivers (37, 51, 67) hang on the uScript
 * master object.
 * The event relays of the five waiting nodes that no other part answers are here as well, each
 * leading to the one relay of its step that nothing else calls: the player airplane found (1) is
 * read by Get Player Airplane (2) and leads to the welcome pop-up (112); full thrust (187) to the
 * thrust medal (116); take-off height (14) to the take-off medal (113); the first checkpoint (25)
 * to its pop-up (122); the camera set after the hints (39) to the camera medal (126).
 */
using System;
using UnityEngine;

public partial class Mission_TutorialFlight : uScriptLogic
{
   /// <summary>
   /// Stores the host object on the graph first, then hands the same object to each node field
   /// listed below. A node added to the graph gets no host from here unless it has a line in this
   /// list, including the compare-string nodes that are never ticked.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;

      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.SetParent(g);
      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.SetParent(g);
      logic_uScriptAct_WaitForAirplaneRPM_uScriptAct_WaitForAirplaneRPM_7.SetParent(g);
      logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14.SetParent(g);
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_30.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_31.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_34.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_36.SetParent(g);
      logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_50.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_52.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_66.SetParent(g);
      logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74.SetParent(g);
      logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75.SetParent(g);
      logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_91.SetParent(g);
      logic_uScriptAct_HideTimeSpeedUpButton_uScriptAct_HideTimeSpeedUpButton_97.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_105.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_106.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_107.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_108.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_109.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_110.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_111.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_112.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_113.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_114.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_115.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_116.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_117.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_118.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_119.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_120.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_121.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_122.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_123.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_124.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_125.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_126.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_127.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_128.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_129.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_130.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_131.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_132.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_133.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_134.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_135.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_136.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_137.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_138.SetParent(g);
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141.SetParent(g);
      logic_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_148.SetParent(g);
      logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_150.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_151.SetParent(g);
      logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_155.SetParent(g);
      logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_158.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_172.SetParent(g);
      logic_uScriptAct_Toggle_uScriptAct_Toggle_177.SetParent(g);
      logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_179.SetParent(g);
      logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_180.SetParent(g);
      logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_181.SetParent(g);
      logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_182.SetParent(g);
      logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_183.SetParent(g);
      logic_uScriptAct_CheckAirplaneLandingGearState_uScriptAct_CheckAirplaneLandingGearState_184.SetParent(g);
      logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187.SetParent(g);
      logic_uScriptAct_CheckAirplaneCameraState_uScriptAct_CheckAirplaneCameraState_191.SetParent(g);
      logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_195.SetParent(g);
      logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_196.SetParent(g);
      logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198.SetParent(g);
   }

   /// <summary>
   /// Wires each node event this class answers to its handler. Each subscription has a matching
   /// removal in OnDestroy. Calling Awake twice without an OnDestroy between them would add each
   /// handler twice, and each event would then run its relay chain twice.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1 );
      // The graph-events handler is added here so it already exists when OnEnable enables that
      // node, provided Awake is called before OnEnable.
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
      logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14.CorrectHeight += new uScriptAct_WaitForRelativePlaneHeight.uScriptEventHandler( uScriptAct_WaitForRelativePlaneHeight_CorrectHeight_14 );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_25 );
      logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39.OnCorrectCameraType += new uScriptAct_WaitForAirplaneCameraType.uScriptEventHandler( uScriptAct_WaitForAirplaneCameraType_OnCorrectCameraType_39 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_54 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_56 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_59 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_61 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_63 );
      logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74.CorrectAltitude += new uScriptAct_WaitForAirplaneAltitude.uScriptEventHandler( uScriptAct_WaitForAirplaneAltitude_CorrectAltitude_74 );
      logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75.CorrectHeading += new uScriptAct_WaitForAirplaneHeading.uScriptEventHandler( uScriptAct_WaitForAirplaneHeading_CorrectHeading_75 );
      logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76.CorrectSpeed += new uScriptAct_WaitForAirplaneSpeed.uScriptEventHandler( uScriptAct_WaitForAirplaneSpeed_CorrectSpeed_76 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_90 );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_141 );
      logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.OnCorrectGearState += new uScriptAct_WaitForLandingGearState.uScriptEventHandler( uScriptAct_WaitForLandingGearState_OnCorrectGearState_156 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_161 );
      // Toggle nodes 164 and 169 raise plain System.EventHandler events and have three outputs
      // each (on, off and toggle). Each output gets its own handler and relay, so all three
      // subscriptions are needed for every exit from a toggle to lead somewhere.
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.OnOut += new System.EventHandler( uScriptAct_Toggle_OnOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.OffOut += new System.EventHandler( uScriptAct_Toggle_OffOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.ToggleOut += new System.EventHandler( uScriptAct_Toggle_ToggleOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.OnOut += new System.EventHandler( uScriptAct_Toggle_OnOut_169 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.OffOut += new System.EventHandler( uScriptAct_Toggle_OffOut_169 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.ToggleOut += new System.EventHandler( uScriptAct_Toggle_ToggleOut_169 );
      // The thrust node 187 and the scheme node 198 are wired like the wait nodes above, and both
      // are also ticked in Update.
      logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187.OnCorrectThrustState += new uScriptAct_WaitForAirplaneThrust.uScriptEventHandler( uScriptAct_WaitForAirplaneThrust_OnCorrectThrustState_187 );
      logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198.OnControlSchemeChoose += new uScriptAct_WaitForSchemeChoose.uScriptEventHandler( uScriptAct_WaitForSchemeChoose_OnControlSchemeChoose_198 );
   }

   //Sync up all the Unity hooks for all nodes and events
   void SyncUnityHooks()
   {
      // The three signal receivers are checked first, then the four send-signal targets below.
      // Both look up uScript_MasterComponent.LatestMaster, so while that value stays the same,
      // senders and receivers use one master object.
      SyncEventListeners();

      // A target is replaced when it is null or while m_RegisteredForEvents is false. Once Start
      // or OnEnable has set the flag, only a null target is replaced, so a master that is still
      // present is kept even if LatestMaster has changed.
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_31 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_31 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_34 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_34 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_52 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_52 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_91 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_91 = uScript_MasterComponent.LatestMaster;
   }

   //Register/Hook up all your UnityEngine.Events here
   void RegisterForUnityHooks()
   {
      // Only the signal listeners are synced here. The send-signal targets are left to
      // SyncUnityHooks, which Start calls.
      SyncEventListeners();
   }

   //Sync up all the local UnityEngine.Event listeners.  We do this to catch any newly created GameObjects that didnt exist at Awake or Start
   void SyncEventListeners()
   {
      // The block runs when no receiver is held yet, when the held GameObject has been destroyed
      // (Unity's equality then reports it as null), or while m_RegisteredForEvents is false. The
      // flag stops repeat subscriptions. When OnEnable runs first, it subscribes with the flag
      // false and then sets it. A later Start or Update then finds the field set and the flag
      // true, and skips the block.
      if ( null == event_UnityEngine_GameObject_Instance_37 || !m_RegisteredForEvents )
      {
         // LatestMaster may be null, for example before any master exists. The field then stays
         // null and the block is tried again on each later sync, including the one made in each
         // Update.
         event_UnityEngine_GameObject_Instance_37 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_37 )
         {
            // Reuses an existing uScript_ReceiveSignal on the master or adds one. When receivers
            // 37, 51 and 67 get the same master, they share a single component and each adds only
            // its own handler.
            uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_37.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = event_UnityEngine_GameObject_Instance_37.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component )
            {
               // The handler is added again each time this line runs. Only the flag test above
               // keeps it to one handler per enable, and UnregisterEventListeners removes one copy
               // per call.
               component.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
         }
      }
      // Same steps for receiver 51. If LatestMaster is unchanged, it lands on the component found
      // or added for 37 and adds a second handler to it.
      if ( null == event_UnityEngine_GameObject_Instance_51 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_51 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_51 )
         {
            uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_51.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = event_UnityEngine_GameObject_Instance_51.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component )
            {
               component.OnReceiveSignal += Instance_OnReceiveSignal_51;
            }
         }
      }
      // Same steps for receiver 67. With all three on one component, a single OnReceiveSignal
      // calls the handlers in the order they were added (37, 51, 67), and each runs its own relay.
      if ( null == event_UnityEngine_GameObject_Instance_67 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_67 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_67 )
         {
            uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_67.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = event_UnityEngine_GameObject_Instance_67.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component )
            {
               component.OnReceiveSignal += Instance_OnReceiveSignal_67;
            }
         }
      }
   }

   /// <summary>
   /// Removes the three handlers but leaves the receiver fields set. OnDisable then clears
   /// m_RegisteredForEvents, and that flag is what makes the next sync fetch the master again and
   /// subscribe anew. A uScript_ReceiveSignal added earlier stays on the master.
   /// </summary>
   void UnregisterEventListeners()
   {
      // A master destroyed in the meantime compares equal to null here, so the removal for it is
      // skipped.
      if ( null != event_UnityEngine_GameObject_Instance_37 )
      {
         uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_37.GetComponent<uScript_ReceiveSignal>();
         if ( null != component )
         {
            component.OnReceiveSignal -= Instance_OnReceiveSignal_37;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_51 )
      {
         uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_51.GetComponent<uScript_ReceiveSignal>();
         if ( null != component )
         {
            component.OnReceiveSignal -= Instance_OnReceiveSignal_51;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_67 )
      {
         uScript_ReceiveSignal component = event_UnityEngine_GameObject_Instance_67.GetComponent<uScript_ReceiveSignal>();
         if ( null != component )
         {
            component.OnReceiveSignal -= Instance_OnReceiveSignal_67;
         }
      }
   }

   /// <summary>
   /// SyncUnityHooks runs before the flag is set. If the flag is still false when Start runs, this
   /// sync re-fetches every receiver and target whatever the fields hold. Setting the flag
   /// afterwards limits later syncs to null fields.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Listeners are registered while the flag still has its old value, so after an OnDisable has
   /// cleared it, each receiver is fetched and subscribed again. Only then is the graph-events node
   /// enabled, so anything it starts runs with the signal handlers in place.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnEnable();
   }

   /// <summary>
   /// Runs in the reverse order of OnEnable: the graph-events node is disabled before the handlers
   /// are removed, and the flag is cleared last so the next OnEnable or sync rebuilds the
   /// subscriptions. The node events wired in Awake stay subscribed, and only OnDestroy removes
   /// them.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Runs one frame: either resumes a paused relay, or refreshes editor values, re-checks the
   /// signal listeners and ticks the waiting nodes. The count is reset only while it is below
   /// MaxRelayCallCount. Once a chain has pushed it to the limit, neither this method nor the
   /// signal handlers reset it, so each later relay takes its warning branch.
   /// </summary>
   public void Update()
   {
      //reset each Update, and increments each method call
      //if it ever goes above MaxRelayCallCount before being reset
      //then we assume it is stuck in an infinite loop
      if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;

      //check if any nodes are waiting on a continue from the debugger
      if ( null != m_ContinueExecution )
      {
         // The pending continuation is copied and cleared, and the breakpoint flag reset, before
         // the call. A continuation stored again while the call runs is therefore kept for a later
         // frame instead of being wiped.
         ContinueExecution cMethod = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         cMethod( );
         // A resumed frame does nothing else: editor values, listener sync and node ticks wait for
         // the next Update.
         return;
      }

      UpdateEditorValues();

      //other scripts might have added GameObjects with event scripts
      //so we need to verify all our event listeners are registered
      SyncEventListeners();

      // Nodes are ticked in this fixed order. If a node raises its event during its Update, the C#
      // event calls the handler at once, so the whole relay chain behind it finishes before the
      // next node in the list is ticked. All of that work counts against this frame's
      // relayCallCount.
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.Update( );
      logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14.Update( );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.Update( );
      logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63.Update( );
      logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74.Update( );
      logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75.Update( );
      logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90.Update( );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141.Update( );
      logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.Update( );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161.Update( );
      logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187.Update( );
      logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198.Update( );
   }

   /// <summary>
   /// Tears down what Awake set up: first the graph-events node, then each handler added in Awake.
   /// The signal handlers on the master are not removed here; that happens only in
   /// UnregisterEventListeners, which OnDisable calls.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDestroy();

      // Removing with a newly built delegate works because delegates compare equal by target and
      // method. A handler that was never added is simply not found, and the removal does nothing.
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1 );
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
      logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14.CorrectHeight -= new uScriptAct_WaitForRelativePlaneHeight.uScriptEventHandler( uScriptAct_WaitForRelativePlaneHeight_CorrectHeight_14 );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_25 );
      logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39.OnCorrectCameraType -= new uScriptAct_WaitForAirplaneCameraType.uScriptEventHandler( uScriptAct_WaitForAirplaneCameraType_OnCorrectCameraType_39 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_54 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_56 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_59 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_61 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_63 );
      logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74.CorrectAltitude -= new uScriptAct_WaitForAirplaneAltitude.uScriptEventHandler( uScriptAct_WaitForAirplaneAltitude_CorrectAltitude_74 );
      logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75.CorrectHeading -= new uScriptAct_WaitForAirplaneHeading.uScriptEventHandler( uScriptAct_WaitForAirplaneHeading_CorrectHeading_75 );
      logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76.CorrectSpeed -= new uScriptAct_WaitForAirplaneSpeed.uScriptEventHandler( uScriptAct_WaitForAirplaneSpeed_CorrectSpeed_76 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_90 );
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_141 );
      logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.OnCorrectGearState -= new uScriptAct_WaitForLandingGearState.uScriptEventHandler( uScriptAct_WaitForLandingGearState_OnCorrectGearState_156 );
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_161 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.OnOut -= new System.EventHandler( uScriptAct_Toggle_OnOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.OffOut -= new System.EventHandler( uScriptAct_Toggle_OffOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_164.ToggleOut -= new System.EventHandler( uScriptAct_Toggle_ToggleOut_164 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.OnOut -= new System.EventHandler( uScriptAct_Toggle_OnOut_169 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.OffOut -= new System.EventHandler( uScriptAct_Toggle_OffOut_169 );
      logic_uScriptAct_Toggle_uScriptAct_Toggle_169.ToggleOut -= new System.EventHandler( uScriptAct_Toggle_ToggleOut_169 );
      logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187.OnCorrectThrustState -= new uScriptAct_WaitForAirplaneThrust.uScriptEventHandler( uScriptAct_WaitForAirplaneThrust_OnCorrectThrustState_187 );
      logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198.OnControlSchemeChoose -= new uScriptAct_WaitForSchemeChoose.uScriptEventHandler( uScriptAct_WaitForSchemeChoose_OnControlSchemeChoose_198 );
   }

   /// <summary>
   /// Entry point for signals on the master. The count is reset under the same guard as in Update,
   /// so a signal starts its chain with a fresh budget, even during a frame's relays, unless the
   /// limit was already reached. The signal is stored in event_UnityEngine_GameObject_Signal_37
   /// before the relay, so nodes reached from it read this call's value; the next signal overwrites
   /// it.
   /// </summary>
   void Instance_OnReceiveSignal_37(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //reset event call
      //if it ever goes above MaxRelayCallCount before being reset
      //then we assume it is stuck in an infinite loop
      if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;

      //fill globals
      event_UnityEngine_GameObject_Signal_37 = e.Signal;
      //relay event to nodes
      Relay_OnReceiveSignal_37( );
   }

   /// <summary>
   /// Same steps as the handler for 37, but with its own signal field. When the receivers share one
   /// component, a single signal fills the field for 37 first, then this one, and starts one chain
   /// per receiver.
   /// </summary>
   void Instance_OnReceiveSignal_51(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //reset event call
      //if it ever goes above MaxRelayCallCount before being reset
      //then we assume it is stuck in an infinite loop
      if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;

      //fill globals
      event_UnityEngine_GameObject_Signal_51 = e.Signal;
      //relay event to nodes
      Relay_OnReceiveSignal_51( );
   }

   /// <summary>
   /// Last of the three receivers. When all three share a component, its chain runs after those of
   /// 37 and 51, and because the count is reset at its start, it gets its own budget unless the
   /// limit was hit.
   /// </summary>
   void Instance_OnReceiveSignal_67(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //reset event call
      //if it ever goes above MaxRelayCallCount before being reset
      //then we assume it is stuck in an infinite loop
      if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;

      //fill globals
      event_UnityEngine_GameObject_Signal_67 = e.Signal;
      //relay event to nodes
      Relay_OnReceiveSignal_67( );
   }

   /// <summary>
   /// Node event handlers like this one pass nothing on: the EventArgs is ignored and the relay
   /// reads graph fields. Unlike the signal handlers, they do not reset relayCallCount, so a chain
   /// started by a node during Update's ticks shares that frame's budget.
   /// </summary>
   void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnPlayerAirplaneExist_1( );
   }

   /// <summary>
   /// Like the other node handlers, this one does not touch relayCallCount itself; the count rises
   /// inside the relay it calls.
   /// </summary>
   void uScript_GraphEvents_uScriptEnable_3(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_uScriptEnable_3( );
   }

   void uScriptAct_WaitForRelativePlaneHeight_CorrectHeight_14(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_CorrectHeight_14( );
   }

   /// <summary>
   /// Start-interaction nodes 25 and 141 share a type but each has its own handler and relay, so
   /// their events never mix.
   /// </summary>
   void uScriptAct_WaitForStartInteraction_AfterInteract_25(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterInteract_25( );
   }

   void uScriptAct_WaitForAirplaneCameraType_OnCorrectCameraType_39(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnCorrectCameraType_39( );
   }

   /// <summary>
   /// The WaitTime handlers for 54, 56, 59, 61, 63, 90 and 161 differ only in the relay they call,
   /// and each of those nodes is ticked in Update.
   /// </summary>
   void uScriptAct_WaitTime_AfterDelay_54(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_54( );
   }

   void uScriptAct_WaitTime_AfterDelay_56(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_56( );
   }

   void uScriptAct_WaitTime_AfterDelay_59(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_59( );
   }

   void uScriptAct_WaitTime_AfterDelay_61(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_61( );
   }

   void uScriptAct_WaitTime_AfterDelay_63(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_63( );
   }

   /// <summary>
   /// The altitude, heading and speed handlers each lead to their own relay, so none of the three
   /// conditions waits on another here.
   /// </summary>
   void uScriptAct_WaitForAirplaneAltitude_CorrectAltitude_74(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_CorrectAltitude_74( );
   }

   void uScriptAct_WaitForAirplaneHeading_CorrectHeading_75(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_CorrectHeading_75( );
   }

   void uScriptAct_WaitForAirplaneSpeed_CorrectSpeed_76(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_CorrectSpeed_76( );
   }

   void uScriptAct_WaitTime_AfterDelay_90(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_90( );
   }

   void uScriptAct_WaitForStartInteraction_AfterInteract_141(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterInteract_141( );
   }

   void uScriptAct_WaitForLandingGearState_OnCorrectGearState_156(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnCorrectGearState_156( );
   }

   void uScriptAct_WaitTime_AfterDelay_161(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_AfterDelay_161( );
   }

   /// <summary>
   /// Each of the three outputs of toggle 164 has its own handler and relay, so which output the
   /// node raises decides which chain follows.
   /// </summary>
   void uScriptAct_Toggle_OnOut_164(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnOut_164( );
   }

   void uScriptAct_Toggle_OffOut_164(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OffOut_164( );
   }

   void uScriptAct_Toggle_ToggleOut_164(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_ToggleOut_164( );
   }

   /// <summary>
   /// Toggle 169 is wired the same way as 164, with its own three relays.
   /// </summary>
   void uScriptAct_Toggle_OnOut_169(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnOut_169( );
   }

   void uScriptAct_Toggle_OffOut_169(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OffOut_169( );
   }

   void uScriptAct_Toggle_ToggleOut_169(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_ToggleOut_169( );
   }

   /// <summary>
   /// Thrust node 187 is ticked in Update like the other wait nodes; its event continues only
   /// through Relay_OnCorrectThrustState_187.
   /// </summary>
   void uScriptAct_WaitForAirplaneThrust_OnCorrectThrustState_187(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnCorrectThrustState_187( );
   }

   /// <summary>
   /// Scheme node 198 is the last node ticked in Update, so a chain it starts runs after every
   /// other tick of that frame.
   /// </summary>
   void uScriptAct_WaitForSchemeChoose_OnControlSchemeChoose_198(object o, System.EventArgs e)
   {
      //fill globals
      //relay event to nodes
      Relay_OnControlSchemeChoose_198( );
   }

   /// <summary>
   /// Shows the guard each relay below uses. relayCallCount++ compares the old value, so starting
   /// from 0 the first MaxRelayCallCount relays pass and the next one logs and stops its chain.
   /// CheckDebugBreak receives the node's id, its name and this method as the continuation. When it
   /// returns true, the relay returns at once; resuming calls this same method again, which repeats
   /// the guard and adds one more to the count.
   /// </summary>
   void Relay_uScriptEnable_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         // The id string and the node name only identify this node to the debugger; the relay's
         // own logic does not use them.
         if ( CheckDebugBreak( "d5c56c30-f71d-591f-8c71-6fc628bd11b2", "Graph_Events", new ContinueExecution( Relay_uScriptEnable_3 ) ) ) return;

         Relay_In_148();
      }
      else
      {
         // The warning replaces the chain, and nothing is reset here, so the count stays at or
         // above the limit.
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// Goes straight to Relay_In_2 after the guard, without reading any output of the waiting node.
   /// </summary>
   void Relay_OnPlayerAirplaneExist_1()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "4dc1f987-cae0-5c36-8917-aa57980b2b02", "Wait_For_Player_Airplane", new ContinueExecution( Relay_OnPlayerAirplaneExist_1 ) ) ) return;

         Relay_In_2();
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// Calls the get node once and copies both of its outputs into graph locals, where other relays
   /// can read them. The chain continues only when the node's Out flag is true. Otherwise it stops
   /// here, and because node 2 is not ticked in Update, nothing in this class calls it again.
   /// </summary>
   void Relay_In_2()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "c9a253ce-d25a-5c7a-91d1-5b0f29467368", "Get_Player_Airplane", new ContinueExecution( Relay_In_2 ) ) ) return;

         // In must assign both out parameters, so both locals are overwritten on every call,
         // including calls where Out ends up false.
         logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_2, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2);
         local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_2;
         local_PlayerPlaneGameObject_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2;
         // Keeps the _previous copy equal to the current GameObject: it is updated on a change,
         // and unconditionally while the graph is not registered.
         if ( local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents )
         {
            local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
         }

         // Out is read only after In has returned, and only true continues to Relay_In_112.
         bool test_0 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.Out;
         if ( test_0 == true )
         {
            Relay_In_112();
         }
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// After the guard, this calls Relay_In_116 directly without reading any node output, so the
   /// thrust event alone decides that this step follows.
   /// </summary>
   void Relay_OnCorrectThrustState_187()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "c5822227-9089-560b-9605-d70c26d485e8", "Wait_For_Airplane_Thrust", new ContinueExecution( Relay_OnCorrectThrustState_187 ) ) ) return;

         Relay_In_116();
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Thrust.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// Each CorrectHeight raised by node 14 that passes the guard runs Relay_In_113; a paused run
   /// resumes through this same method.
   /// </summary>
   void Relay_CorrectHeight_14()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "d5168d6d-ccc4-5bda-83af-e918fc4a9d06", "Wait_For_Relative_Plane_Height", new ContinueExecution( Relay_CorrectHeight_14 ) ) ) return;

         Relay_In_113();
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Relative Plane Height.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// Like the other event relays, it reads no node output. Its debugger id belongs to node 25, not
   /// to the second start-interaction node 141.
   /// </summary>
   void Relay_AfterInteract_25()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "ab38a641-0db6-5a91-8bf2-b53f5f7cf49e", "Wait_For_Start_Interaction", new ContinueExecution( Relay_AfterInteract_25 ) ) ) return;

         Relay_In_122();
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

   /// <summary>
   /// Each OnCorrectCameraType from node 39 that passes the guard continues at Relay_In_126; this
   /// is the last relay in the class.
   /// </summary>
   void Relay_OnCorrectCameraType_39()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak( "8831682c-62a7-485d-ba85-b60c2f435d86", "Wait_For_Airplane_Camera_Type", new ContinueExecution( Relay_OnCorrectCameraType_39 ) ) ) return;

         Relay_In_126();
      }
      else
      {
         uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Camera Type.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
      }
   }

}
