using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class Mission_HawaiianAirRace : uScriptLogic
{
    #pragma warning disable 219, 414

    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    private ContinueExecution m_ContinueExecution;
    private bool m_Breakpoint = false;
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;

    private delegate void ContinueExecution();

    public Mission_HawaiianAirRace () {}
    #pragma warning restore 219, 414

    #region Graph Fields - Do not edit.
        public UnityEngine.GameObject[] CheckpointsCollection = new UnityEngine.GameObject[] {};
        public Boolean HideAllOnStart = (bool)false;
        public Boolean IgnoreChildrenOnObjectToggle = true;
        public Single InformationAboutFirstPointAfter = (float)4;
        public LevelSettings.AllLevels LevelToLoadAfterSuccess = LevelSettings.AllLevels.Level_101_MainMenu;
        Boolean local_118_System_Boolean = true;
        Boolean local_120_System_Boolean = (bool)false;
        String local_34_System_String = "Mission_HawaiianAirRace_StartCountTime";
        String local_59_System_String = "Mission_HawaiianAirRace_StartCountTime";
        String local_81_System_String = "Mission_HawaiianAirRace_StartCountTime";
        String local_CurrentMessageKey_System_String = "";
        String local_CurrentShortMessageKey_System_String = "";
        String local_END_COUNT_TIME_System_String = "Mission_HawaiianAirRace_ECountTime";
        String local_NEXT_POINT_System_String = "Mission_HawaiianAirRace_NextPoint";
        String local_START_COUNT_TIME_System_String = "Mission_HawaiianAirRace_StartCountTime";
        [MultilineAttribute(3)]
        public System.String[] MessageKeysCollection = new System.String[] {"OK1", "OK2", "OK3", "OK4"};
        [MultilineAttribute(3)]
        public System.String[] MessageShortKeysCollection = new System.String[] {"OK1", "OK2", "OK3", "OK4"};
        public Single MinSpeedToTimeCounting = (float)1;
        public Boolean ShowStartMessage = true;
        public Boolean ShowSuccessMessage = true;
        [MultilineAttribute(3)]
        public String StartMessageLocalizationKey = "";
        [MultilineAttribute(3)]
        public String StartMessageLocalizationKeyShort = "";
        [MultilineAttribute(3)]
        public String SuccessMessageLocalizationKey = "SUKCES";
        [MultilineAttribute(3)]
        public String SuccessMessageLocalizationKeyShort = "SUKCES";
        public Single TargetRollInaccuracy = (float)15;
        public Single[] TargetRollsCollection = new Single[] {0f, 90f, 0f, 90f};
        public Single TimePenaltyForIncorrectAltitude = (float)2;
        public Single TimePenaltyForIncorrectRotation = (float)2;
        public Boolean UseUnscaledDeltaTime = true;
        uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_3 = new uScriptAct_GetPlayerAirplane( );
        AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_3 = default(AirplaneController);
        UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_3 = default(UnityEngine.GameObject);
        System.Boolean logic_uScriptAct_GetPlayerAirplane_Out_3 = true;
        uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_4 = new uScriptAct_ShowPlayerInformation( );
        System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_4 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_4 = new System.String[] {};
        System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_4 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_4 = new System.String[] {};
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_4 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_4 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_Out_4 = true;
        uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_5 = new uScriptCon_CompareBool( );
        System.Boolean logic_uScriptCon_CompareBool_Bool_5 = (bool)false;
        System.Boolean logic_uScriptCon_CompareBool_True_5 = true;
        System.Boolean logic_uScriptCon_CompareBool_False_5 = true;
        uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8 = new uScriptAct_WaitForPlayerAirplane( );
        System.Boolean logic_uScriptAct_WaitForPlayerAirplane_Immediate_8 = true;
        uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9 = new uScriptAct_WaitTime( );
        System.Boolean logic_uScriptAct_WaitTime_Immediate_9 = true;
        System.Single logic_uScriptAct_WaitTime_delay_9 = (float)0;
        System.Boolean logic_uScriptAct_WaitTime_useUnscaledDeltaTime_9 = (bool)false;
        uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12 = new uScriptCon_CompareBool( );
        System.Boolean logic_uScriptCon_CompareBool_Bool_12 = (bool)false;
        System.Boolean logic_uScriptCon_CompareBool_True_12 = true;
        System.Boolean logic_uScriptCon_CompareBool_False_12 = true;
        uScriptAct_ForEachListString logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13 = new uScriptAct_ForEachListString( );
        System.String[] logic_uScriptAct_ForEachListString_List_13 = new System.String[] {};
        System.Boolean logic_uScriptAct_ForEachListString_Immediate_13 = true;
        System.Boolean logic_uScriptAct_ForEachListString_Done_13 = true;
        System.Boolean logic_uScriptAct_ForEachListString_Iteration_13 = true;
        System.String logic_uScriptAct_ForEachListString_Value_13 = System.String.Empty;
        System.Int32 logic_uScriptAct_ForEachListString_currentIndex_13 = (int)0;
        uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14 = new uScriptAct_ForEachListGameObject( );
        UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_14 = new UnityEngine.GameObject[] {};
        System.Boolean logic_uScriptAct_ForEachListGameObject_Immediate_14 = true;
        System.Boolean logic_uScriptAct_ForEachListGameObject_Done_14 = true;
        System.Boolean logic_uScriptAct_ForEachListGameObject_Iteration_14 = true;
        UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_14 = default(UnityEngine.GameObject);
        System.Int32 logic_uScriptAct_ForEachListGameObject_currentIndex_14 = (int)0;
        uScriptAct_ForEachListGameObjectAuto logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15 = new uScriptAct_ForEachListGameObjectAuto( );
        UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15 = new UnityEngine.GameObject[] {};
        System.Boolean logic_uScriptAct_ForEachListGameObjectAuto_Immediate_15 = true;
        System.Boolean logic_uScriptAct_ForEachListGameObjectAuto_Done_15 = true;
        System.Boolean logic_uScriptAct_ForEachListGameObjectAuto_Iteration_15 = true;
        System.Boolean logic_uScriptAct_ForEachListGameObjectAuto_Driven_15 = (bool)false;
        UnityEngine.GameObject logic_uScriptAct_ForEachListGameObjectAuto_go_15 = default(UnityEngine.GameObject);
        System.Int32 logic_uScriptAct_ForEachListGameObjectAuto_currentIndex_15 = (int)0;
        uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_17 = new uScriptAct_Toggle( );
        UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_17 = new UnityEngine.GameObject[] {};
        System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_17 = (bool)false;
        System.Boolean logic_uScriptAct_Toggle_Out_17 = true;
        uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_20 = new uScriptAct_ShowPlayerInformation( );
        System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_20 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_20 = new System.String[] {};
        System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_20 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_20 = new System.String[] {};
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_20 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_20 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_Out_20 = true;
        uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_22 = new uScriptAct_Toggle( );
        UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_22 = new UnityEngine.GameObject[] {};
        System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_22 = (bool)false;
        System.Boolean logic_uScriptAct_Toggle_Out_22 = true;
        uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25 = new uScriptAct_WaitForStartInteraction( );
        System.Boolean logic_uScriptAct_WaitForStartInteraction_Immediate_25 = true;
        UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_25 = default(UnityEngine.GameObject);
        UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_25 = default(UnityEngine.GameObject);
        System.Single logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_25 = (float)0;
        uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_30 = new uScriptAct_SendSignal( );
        UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_30 = default(UnityEngine.GameObject);
        System.String logic_uScriptAct_SendSignal_signalName_30 = System.String.Empty;
        System.Boolean logic_uScriptAct_SendSignal_Out_30 = true;
        uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_33 = new uScriptCon_CompareString( );
        System.String logic_uScriptCon_CompareString_A_33 = System.String.Empty;
        System.String logic_uScriptCon_CompareString_B_33 = System.String.Empty;
        System.Boolean logic_uScriptCon_CompareString_Same_33 = true;
        System.Boolean logic_uScriptCon_CompareString_Different_33 = true;
        uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_35 = new uScriptAct_SendSignal( );
        UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_35 = default(UnityEngine.GameObject);
        System.String logic_uScriptAct_SendSignal_signalName_35 = System.String.Empty;
        System.Boolean logic_uScriptAct_SendSignal_Out_35 = true;
        uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_37 = new uScriptAct_Toggle( );
        UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_37 = new UnityEngine.GameObject[] {};
        System.Boolean logic_uScriptAct_Toggle_IgnoreChildren_37 = (bool)false;
        System.Boolean logic_uScriptAct_Toggle_Out_37 = true;
        uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39 = new uScriptCon_CompareBool( );
        System.Boolean logic_uScriptCon_CompareBool_Bool_39 = (bool)false;
        System.Boolean logic_uScriptCon_CompareBool_True_39 = true;
        System.Boolean logic_uScriptCon_CompareBool_False_39 = true;
        uScriptAct_MissionSuccess logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_40 = new uScriptAct_MissionSuccess( );
        LevelSettings.AllLevels logic_uScriptAct_MissionSuccess_levelToLoad_40 = default(LevelSettings.AllLevels);
        System.Boolean logic_uScriptAct_MissionSuccess_Out_40 = true;
        uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_43 = new uScriptAct_ShowPlayerInformation( );
        System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_43 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_43 = new System.String[] {};
        System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_43 = System.String.Empty;
        System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_43 = new System.String[] {};
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_43 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_43 = (bool)false;
        System.Boolean logic_uScriptAct_ShowPlayerInformation_Out_43 = true;
        uScriptAct_GetAirplaneRoll logic_uScriptAct_GetAirplaneRoll_uScriptAct_GetAirplaneRoll_46 = new uScriptAct_GetAirplaneRoll( );
        AirplaneController logic_uScriptAct_GetAirplaneRoll_airplaneController_46 = default(AirplaneController);
        System.Single logic_uScriptAct_GetAirplaneRoll_airplaneRoll_46 = (float)0;
        System.Boolean logic_uScriptAct_GetAirplaneRoll_Out_46 = true;
        uScriptAct_ForEachListFloat logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50 = new uScriptAct_ForEachListFloat( );
        System.Single[] logic_uScriptAct_ForEachListFloat_List_50 = new System.Single[] {};
        System.Boolean logic_uScriptAct_ForEachListFloat_Immediate_50 = true;
        System.Boolean logic_uScriptAct_ForEachListFloat_Done_50 = true;
        System.Boolean logic_uScriptAct_ForEachListFloat_Iteration_50 = true;
        System.Single logic_uScriptAct_ForEachListFloat_Value_50 = (float)0;
        System.Int32 logic_uScriptAct_ForEachListFloat_currentIndex_50 = (int)0;
        uScriptAct_IsFloatInSection logic_uScriptAct_IsFloatInSection_uScriptAct_IsFloatInSection_54 = new uScriptAct_IsFloatInSection( );
        System.Single logic_uScriptAct_IsFloatInSection_value_54 = (float)0;
        System.Single logic_uScriptAct_IsFloatInSection_inaccuracy_54 = (float)0;
        System.Single logic_uScriptAct_IsFloatInSection_target_54 = (float)0;
        System.Boolean logic_uScriptAct_IsFloatInSection_Correct_54 = true;
        System.Boolean logic_uScriptAct_IsFloatInSection_NotCorrect_54 = true;
        uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_57 = new uScriptCon_CompareString( );
        System.String logic_uScriptCon_CompareString_A_57 = System.String.Empty;
        System.String logic_uScriptCon_CompareString_B_57 = System.String.Empty;
        System.Boolean logic_uScriptCon_CompareString_Same_57 = true;
        System.Boolean logic_uScriptCon_CompareString_Different_57 = true;
        uScriptCon_Gate logic_uScriptCon_Gate_uScriptCon_Gate_60 = new uScriptCon_Gate( );
        System.Boolean logic_uScriptCon_Gate_StartOpen_60 = (bool)false;
        System.Int32 logic_uScriptCon_Gate_AutoCloseCount_60 = (int)0;
        System.Boolean logic_uScriptCon_Gate_IsOpen_60 = (bool)false;
        uScriptAct_GetDeltaTime logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_63 = new uScriptAct_GetDeltaTime( );
        System.Single logic_uScriptAct_GetDeltaTime_DeltaTime_63 = (float)0;
        System.Single logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_63 = (float)0;
        System.Single logic_uScriptAct_GetDeltaTime_FixedDeltaTime_63 = (float)0;
        System.Boolean logic_uScriptAct_GetDeltaTime_Out_63 = true;
        uScriptAct_AddFloat_v2 logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_64 = new uScriptAct_AddFloat_v2( );
        System.Single logic_uScriptAct_AddFloat_v2_A_64 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_B_64 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_FloatResult_64 = (float)0;
        System.Int32 logic_uScriptAct_AddFloat_v2_IntResult_64 = (int)0;
        System.Boolean logic_uScriptAct_AddFloat_v2_Out_64 = true;
        uScriptAct_AddFloat_v2 logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_67 = new uScriptAct_AddFloat_v2( );
        System.Single logic_uScriptAct_AddFloat_v2_A_67 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_B_67 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_FloatResult_67 = (float)0;
        System.Int32 logic_uScriptAct_AddFloat_v2_IntResult_67 = (int)0;
        System.Boolean logic_uScriptAct_AddFloat_v2_Out_67 = true;
        uScriptAct_IsInteractionWithTrigger logic_uScriptAct_IsInteractionWithTrigger_uScriptAct_IsInteractionWithTrigger_70 = new uScriptAct_IsInteractionWithTrigger( );
        UnityEngine.GameObject logic_uScriptAct_IsInteractionWithTrigger_actor_70 = default(UnityEngine.GameObject);
        UnityEngine.GameObject logic_uScriptAct_IsInteractionWithTrigger_trigger_70 = default(UnityEngine.GameObject);
        System.Single logic_uScriptAct_IsInteractionWithTrigger_overlapSphereRange_70 = (float)0;
        System.Boolean logic_uScriptAct_IsInteractionWithTrigger_Have_70 = true;
        System.Boolean logic_uScriptAct_IsInteractionWithTrigger_DontHave_70 = true;
        uScriptAct_AddFloat_v2 logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_72 = new uScriptAct_AddFloat_v2( );
        System.Single logic_uScriptAct_AddFloat_v2_A_72 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_B_72 = (float)0;
        System.Single logic_uScriptAct_AddFloat_v2_FloatResult_72 = (float)0;
        System.Int32 logic_uScriptAct_AddFloat_v2_IntResult_72 = (int)0;
        System.Boolean logic_uScriptAct_AddFloat_v2_Out_72 = true;
        uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_77 = new uScriptAct_SendSignal( );
        UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_77 = default(UnityEngine.GameObject);
        System.String logic_uScriptAct_SendSignal_signalName_77 = System.String.Empty;
        System.Boolean logic_uScriptAct_SendSignal_Out_77 = true;
        uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_82 = new uScriptCon_CompareString( );
        System.String logic_uScriptCon_CompareString_A_82 = System.String.Empty;
        System.String logic_uScriptCon_CompareString_B_82 = System.String.Empty;
        System.Boolean logic_uScriptCon_CompareString_Same_82 = true;
        System.Boolean logic_uScriptCon_CompareString_Different_82 = true;
        uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_84 = new uScriptAct_SendSignal( );
        UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_84 = default(UnityEngine.GameObject);
        System.String logic_uScriptAct_SendSignal_signalName_84 = System.String.Empty;
        System.Boolean logic_uScriptAct_SendSignal_Out_84 = true;
        uScriptAct_ShowTimeInformation logic_uScriptAct_ShowTimeInformation_uScriptAct_ShowTimeInformation_85 = new uScriptAct_ShowTimeInformation( );
        System.Single logic_uScriptAct_ShowTimeInformation_value_85 = (float)0;
        System.Boolean logic_uScriptAct_ShowTimeInformation_Out_85 = true;
        uScriptAct_ShowTimePenaltyInformation logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_86 = new uScriptAct_ShowTimePenaltyInformation( );
        System.Single logic_uScriptAct_ShowTimePenaltyInformation_value_86 = (float)0;
        System.Boolean logic_uScriptAct_ShowTimePenaltyInformation_Out_86 = true;
        uScriptAct_ShowTimePenaltyInformation logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_87 = new uScriptAct_ShowTimePenaltyInformation( );
        System.Single logic_uScriptAct_ShowTimePenaltyInformation_value_87 = (float)0;
        System.Boolean logic_uScriptAct_ShowTimePenaltyInformation_Out_87 = true;
        uScriptAct_TryToUpdateBestAirRaceTime logic_uScriptAct_TryToUpdateBestAirRaceTime_uScriptAct_TryToUpdateBestAirRaceTime_90 = new uScriptAct_TryToUpdateBestAirRaceTime( );
        System.Single logic_uScriptAct_TryToUpdateBestAirRaceTime_airRaceTime_90 = (float)0;
        System.Boolean logic_uScriptAct_TryToUpdateBestAirRaceTime_Out_90 = true;
        uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_92 = new uScript_GraphEvents( );
        uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_93 = new uScriptAct_CheckAirplaneCrash( );
        AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_93 = default(AirplaneController);
        System.Boolean logic_uScriptAct_CheckAirplaneCrash_IsCrashed_93 = true;
        System.Boolean logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_93 = true;
        uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_96 = new uScriptCon_CompareBool( );
        System.Boolean logic_uScriptCon_CompareBool_Bool_96 = (bool)false;
        System.Boolean logic_uScriptCon_CompareBool_True_96 = true;
        System.Boolean logic_uScriptCon_CompareBool_False_96 = true;
        uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_97 = new uScriptAct_SetBool( );
        System.Boolean logic_uScriptAct_SetBool_Target_97 = (bool)false;
        System.Boolean logic_uScriptAct_SetBool_Out_97 = true;
        System.Boolean logic_uScriptAct_SetBool_SetTrue_97 = true;
        System.Boolean logic_uScriptAct_SetBool_SetFalse_97 = true;
        uScriptAct_ForEachListString logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101 = new uScriptAct_ForEachListString( );
        System.String[] logic_uScriptAct_ForEachListString_List_101 = new System.String[] {};
        System.Boolean logic_uScriptAct_ForEachListString_Immediate_101 = true;
        System.Boolean logic_uScriptAct_ForEachListString_Done_101 = true;
        System.Boolean logic_uScriptAct_ForEachListString_Iteration_101 = true;
        System.String logic_uScriptAct_ForEachListString_Value_101 = System.String.Empty;
        System.Int32 logic_uScriptAct_ForEachListString_currentIndex_101 = (int)0;
        uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_106 = new uScriptAct_Log( );
        System.Object logic_uScriptAct_Log_Prefix_106 = (string)"";
        System.Object[] logic_uScriptAct_Log_Target_106 = new System.Object[] {};
        System.Object logic_uScriptAct_Log_Postfix_106 = (string)"";
        System.Boolean logic_uScriptAct_Log_Out_106 = true;
        uScriptAct_AddCurrentMissionTime logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_110 = new uScriptAct_AddCurrentMissionTime( );
        System.Single logic_uScriptAct_AddCurrentMissionTime_timeToAdd_110 = (float)0;
        System.Boolean logic_uScriptAct_AddCurrentMissionTime_Out_110 = true;
        uScriptAct_AddCurrentMissionTime logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_111 = new uScriptAct_AddCurrentMissionTime( );
        System.Single logic_uScriptAct_AddCurrentMissionTime_timeToAdd_111 = (float)0;
        System.Boolean logic_uScriptAct_AddCurrentMissionTime_Out_111 = true;
        uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_113 = new uScriptCon_CompareFloat( );
        System.Single logic_uScriptCon_CompareFloat_A_113 = (float)0;
        System.Single logic_uScriptCon_CompareFloat_B_113 = (float)0;
        System.Boolean logic_uScriptCon_CompareFloat_GreaterThan_113 = true;
        System.Boolean logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_113 = true;
        System.Boolean logic_uScriptCon_CompareFloat_EqualTo_113 = true;
        System.Boolean logic_uScriptCon_CompareFloat_NotEqualTo_113 = true;
        System.Boolean logic_uScriptCon_CompareFloat_LessThanOrEqualTo_113 = true;
        System.Boolean logic_uScriptCon_CompareFloat_LessThan_113 = true;
        uScriptAct_GetAirplaneSpeed logic_uScriptAct_GetAirplaneSpeed_uScriptAct_GetAirplaneSpeed_115 = new uScriptAct_GetAirplaneSpeed( );
        AirplaneController logic_uScriptAct_GetAirplaneSpeed_airplaneController_115 = default(AirplaneController);
        System.Single logic_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115 = (float)0;
        System.Boolean logic_uScriptAct_GetAirplaneSpeed_Out_115 = true;
        uScriptAct_SetCheckpointSoundPlayState logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_117 = new uScriptAct_SetCheckpointSoundPlayState( );
        System.Boolean logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_117 = (bool)false;
        System.Boolean logic_uScriptAct_SetCheckpointSoundPlayState_Out_117 = true;
        uScriptAct_SetCheckpointSoundPlayState logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_119 = new uScriptAct_SetCheckpointSoundPlayState( );
        System.Boolean logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_119 = (bool)false;
        System.Boolean logic_uScriptAct_SetCheckpointSoundPlayState_Out_119 = true;
        System.String event_UnityEngine_GameObject_Signal_31 = System.String.Empty;
        System.String event_UnityEngine_GameObject_Signal_58 = System.String.Empty;
        System.String event_UnityEngine_GameObject_Signal_79 = System.String.Empty;
        UnityEngine.GameObject event_UnityEngine_GameObject_Instance_31 = default(UnityEngine.GameObject);
        UnityEngine.GameObject event_UnityEngine_GameObject_Instance_55 = default(UnityEngine.GameObject);
        UnityEngine.GameObject event_UnityEngine_GameObject_Instance_58 = default(UnityEngine.GameObject);
        UnityEngine.GameObject event_UnityEngine_GameObject_Instance_79 = default(UnityEngine.GameObject);
        UnityEngine.GameObject local_16_UnityEngine_GameObject = default(UnityEngine.GameObject);
        UnityEngine.GameObject local_16_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
        System.Single local_CurrentAirplaneSpeed_System_Single = (float)0;
        UnityEngine.GameObject local_CurrentCheckpoint_UnityEngine_GameObject = default(UnityEngine.GameObject);
        UnityEngine.GameObject local_CurrentCheckpoint_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
        System.Single local_CurrentMissionTime_System_Single = (float)0;
        System.Single local_CurrentRoll_System_Single = (float)0;
        System.Single local_CurrentTargetRoll_System_Single = (float)0;
        System.Single local_DeltaTime_System_Single = (float)0;
        AirplaneController local_PlayerAirplaneController_AirplaneController = default(AirplaneController);
        UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject = default(UnityEngine.GameObject);
        UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
        System.Boolean local_StartCountingTime_System_Boolean = (bool)false;
        public UnityEngine.GameObject TopAllowedPartOfCheckPoint;
        UnityEngine.GameObject TopAllowedPartOfCheckPoint_previous;
        float method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_value_45 = (float)0;
        float method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_45 = default(float);
    #endregion
    #region Script SyncUnityHooks
    private 	void SyncUnityHooks() {
        SyncEventListeners( );

        if (    	      null == logic_uScriptAct_SendSignal_objectToSignal_30 || 
                        m_RegisteredForEvents == false) 
        {
            logic_uScriptAct_SendSignal_objectToSignal_30 = uScript_MasterComponent.LatestMaster;
        }

        if (    	      null == logic_uScriptAct_SendSignal_objectToSignal_35 || 
                        m_RegisteredForEvents == false) 
        {
            logic_uScriptAct_SendSignal_objectToSignal_35 = uScript_MasterComponent.LatestMaster;
        }

        if (    	      null == logic_uScriptAct_SendSignal_objectToSignal_77 || 
                        m_RegisteredForEvents == false) 
        {
            logic_uScriptAct_SendSignal_objectToSignal_77 = uScript_MasterComponent.LatestMaster;
        }

        if (    	      null == logic_uScriptAct_SendSignal_objectToSignal_84 || 
                        m_RegisteredForEvents == false) 
        {
            logic_uScriptAct_SendSignal_objectToSignal_84 = uScript_MasterComponent.LatestMaster;
        }

        if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
        }

        if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
        }

        if (    	      local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
        }

        if (     null == TopAllowedPartOfCheckPoint ||
                        m_RegisteredForEvents == false)
        {
            TopAllowedPartOfCheckPoint = GameObject.Find("top (UnityEngine.GameObject)");
        }

        if (    	      TopAllowedPartOfCheckPoint_previous != TopAllowedPartOfCheckPoint || 
                        m_RegisteredForEvents == false) 
        {
            TopAllowedPartOfCheckPoint_previous = TopAllowedPartOfCheckPoint;
        }

    }
        
    private 	void RegisterForUnityHooks() {
        SyncEventListeners( );

        if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
        }

        if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
        }

        if (    	      local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || 
                        m_RegisteredForEvents == false) 
        {
            local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
        }

        if (    	      TopAllowedPartOfCheckPoint_previous != TopAllowedPartOfCheckPoint || 
                        m_RegisteredForEvents == false) 
        {
            TopAllowedPartOfCheckPoint_previous = TopAllowedPartOfCheckPoint;
        }

    }
        
    private 	void SyncEventListeners() 
    {

        if (   null == event_UnityEngine_GameObject_Instance_31 ||
               m_RegisteredForEvents == false)
        {
            event_UnityEngine_GameObject_Instance_31 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_31)
            {
                uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_31.GetComponent<uScript_ReceiveSignal>();
                if (null == listener) 
                {
                    listener = event_UnityEngine_GameObject_Instance_31.AddComponent<uScript_ReceiveSignal>();
                }

                if (null != listener) 
                {
                    listener.OnReceiveSignal += Instance_OnReceiveSignal_31;
                }
            }
        }

        if (   null == event_UnityEngine_GameObject_Instance_55 ||
               m_RegisteredForEvents == false)
        {
            event_UnityEngine_GameObject_Instance_55 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_55)
            {
                uScript_Update listener = event_UnityEngine_GameObject_Instance_55.GetComponent<uScript_Update>();
                if (null == listener) 
                {
                    listener = event_UnityEngine_GameObject_Instance_55.AddComponent<uScript_Update>();
                }

                if (null != listener) 
                {
                    listener.OnUpdate += Instance_OnUpdate_55;
                    listener.OnLateUpdate += Instance_OnLateUpdate_55;
                    listener.OnFixedUpdate += Instance_OnFixedUpdate_55;
                }
            }
        }

        if (   null == event_UnityEngine_GameObject_Instance_58 ||
               m_RegisteredForEvents == false)
        {
            event_UnityEngine_GameObject_Instance_58 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_58)
            {
                uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_58.GetComponent<uScript_ReceiveSignal>();
                if (null == listener) 
                {
                    listener = event_UnityEngine_GameObject_Instance_58.AddComponent<uScript_ReceiveSignal>();
                }

                if (null != listener) 
                {
                    listener.OnReceiveSignal += Instance_OnReceiveSignal_58;
                }
            }
        }

        if (   null == event_UnityEngine_GameObject_Instance_79 ||
               m_RegisteredForEvents == false)
        {
            event_UnityEngine_GameObject_Instance_79 = uScript_MasterComponent.LatestMaster;
            if (null != event_UnityEngine_GameObject_Instance_79)
            {
                uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_79.GetComponent<uScript_ReceiveSignal>();
                if (null == listener) 
                {
                    listener = event_UnityEngine_GameObject_Instance_79.AddComponent<uScript_ReceiveSignal>();
                }

                if (null != listener) 
                {
                    listener.OnReceiveSignal += Instance_OnReceiveSignal_79;
                }
            }
        }

    }
        
    private 	void UnregisterEventListeners() 
    {

        if ( null != event_UnityEngine_GameObject_Instance_31 )
        {
            uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_31.GetComponent<uScript_ReceiveSignal>();
            if (null != listener)
            {
                listener.OnReceiveSignal -= Instance_OnReceiveSignal_31;
            }
        }

        if ( null != event_UnityEngine_GameObject_Instance_55 )
        {
            uScript_Update listener = event_UnityEngine_GameObject_Instance_55.GetComponent<uScript_Update>();
            if (null != listener)
            {
                listener.OnUpdate -= Instance_OnUpdate_55;
                listener.OnLateUpdate -= Instance_OnLateUpdate_55;
                listener.OnFixedUpdate -= Instance_OnFixedUpdate_55;
            }
        }

        if ( null != event_UnityEngine_GameObject_Instance_58 )
        {
            uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_58.GetComponent<uScript_ReceiveSignal>();
            if (null != listener)
            {
                listener.OnReceiveSignal -= Instance_OnReceiveSignal_58;
            }
        }

        if ( null != event_UnityEngine_GameObject_Instance_79 )
        {
            uScript_ReceiveSignal listener = event_UnityEngine_GameObject_Instance_79.GetComponent<uScript_ReceiveSignal>();
            if (null != listener)
            {
                listener.OnReceiveSignal -= Instance_OnReceiveSignal_79;
            }
        }

    }
        #endregion

    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_3.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_4.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_5.SetParent(g);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.SetParent(g);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.SetParent(g);
        logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.SetParent(g);
        logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_20.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.SetParent(g);
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.SetParent(g);
        logic_uScriptAct_SendSignal_uScriptAct_SendSignal_30.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_33.SetParent(g);
        logic_uScriptAct_SendSignal_uScriptAct_SendSignal_35.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.SetParent(g);
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_40.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_43.SetParent(g);
        logic_uScriptAct_GetAirplaneRoll_uScriptAct_GetAirplaneRoll_46.SetParent(g);
        logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50.SetParent(g);
        logic_uScriptAct_IsFloatInSection_uScriptAct_IsFloatInSection_54.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_57.SetParent(g);
        logic_uScriptCon_Gate_uScriptCon_Gate_60.SetParent(g);
        logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_63.SetParent(g);
        logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_64.SetParent(g);
        logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_67.SetParent(g);
        logic_uScriptAct_IsInteractionWithTrigger_uScriptAct_IsInteractionWithTrigger_70.SetParent(g);
        logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_72.SetParent(g);
        logic_uScriptAct_SendSignal_uScriptAct_SendSignal_77.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_82.SetParent(g);
        logic_uScriptAct_SendSignal_uScriptAct_SendSignal_84.SetParent(g);
        logic_uScriptAct_ShowTimeInformation_uScriptAct_ShowTimeInformation_85.SetParent(g);
        logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_86.SetParent(g);
        logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_87.SetParent(g);
        logic_uScriptAct_TryToUpdateBestAirRaceTime_uScriptAct_TryToUpdateBestAirRaceTime_90.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_92.SetParent(g);
        logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_93.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_96.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_97.SetParent(g);
        logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_106.SetParent(g);
        logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_110.SetParent(g);
        logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_111.SetParent(g);
        logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_113.SetParent(g);
        logic_uScriptAct_GetAirplaneSpeed_uScriptAct_GetAirplaneSpeed_115.SetParent(g);
        logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_117.SetParent(g);
        logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_119.SetParent(g);}

    public void Awake()
    {
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.OnPlayerAirplaneExist += uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9.AfterDelay += uScriptAct_WaitTime_AfterDelay_9;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.OnOut += uScriptAct_Toggle_OnOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.OffOut += uScriptAct_Toggle_OffOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.ToggleOut += uScriptAct_Toggle_ToggleOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.OnOut += uScriptAct_Toggle_OnOut_22;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.OffOut += uScriptAct_Toggle_OffOut_22;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.ToggleOut += uScriptAct_Toggle_ToggleOut_22;
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.AfterInteract += uScriptAct_WaitForStartInteraction_AfterInteract_25;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.OnOut += uScriptAct_Toggle_OnOut_37;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.OffOut += uScriptAct_Toggle_OffOut_37;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.ToggleOut += uScriptAct_Toggle_ToggleOut_37;
        logic_uScriptCon_Gate_uScriptCon_Gate_60.Out += uScriptCon_Gate_Out_60;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptEnable += uScript_GraphEvents_uScriptEnable_92;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptDisable += uScript_GraphEvents_uScriptDisable_92;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptDestroy += uScript_GraphEvents_uScriptDestroy_92;
    }

    public void Start()
    {
        SyncUnityHooks( );
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks( );
        m_RegisteredForEvents = true;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.OnEnable( );
    }

    public void OnDisable()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_92.OnDisable( );
        UnregisterEventListeners( );
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        if ( null != m_ContinueExecution )
        {
            ContinueExecution continueExecution = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            continueExecution( );
            return;
        }
        UpdateEditorValues( );
        SyncEventListeners( );
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.Update( );
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9.Update( );
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.Update( );
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_40.Update( );
        if (logic_uScriptAct_ForEachListGameObjectAuto_Driven_15 == true)
        {
            Relay_Driven_15();
        }
    }

    public void OnDestroy()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_92.OnDestroy( );
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.OnPlayerAirplaneExist -= uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9.AfterDelay -= uScriptAct_WaitTime_AfterDelay_9;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.OnOut -= uScriptAct_Toggle_OnOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.OffOut -= uScriptAct_Toggle_OffOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_17.ToggleOut -= uScriptAct_Toggle_ToggleOut_17;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.OnOut -= uScriptAct_Toggle_OnOut_22;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.OffOut -= uScriptAct_Toggle_OffOut_22;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_22.ToggleOut -= uScriptAct_Toggle_ToggleOut_22;
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.AfterInteract -= uScriptAct_WaitForStartInteraction_AfterInteract_25;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.OnOut -= uScriptAct_Toggle_OnOut_37;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.OffOut -= uScriptAct_Toggle_OffOut_37;
        logic_uScriptAct_Toggle_uScriptAct_Toggle_37.ToggleOut -= uScriptAct_Toggle_ToggleOut_37;
        logic_uScriptCon_Gate_uScriptCon_Gate_60.Out -= uScriptCon_Gate_Out_60;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptEnable -= uScript_GraphEvents_uScriptEnable_92;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptDisable -= uScript_GraphEvents_uScriptDisable_92;
        logic_uScript_GraphEvents_uScript_GraphEvents_92.uScriptDestroy -= uScript_GraphEvents_uScriptDestroy_92;
    }

    void Instance_OnReceiveSignal_31(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        event_UnityEngine_GameObject_Signal_31 = e.Signal;
        Relay_OnReceiveSignal_31( );
    }

    void Instance_OnUpdate_55(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        Relay_OnUpdate_55( );
    }

    void Instance_OnLateUpdate_55(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        Relay_OnLateUpdate_55( );
    }

    void Instance_OnFixedUpdate_55(object o, System.EventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        Relay_OnFixedUpdate_55( );
    }

    void Instance_OnReceiveSignal_58(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        event_UnityEngine_GameObject_Signal_58 = e.Signal;
        Relay_OnReceiveSignal_58( );
    }

    void Instance_OnReceiveSignal_79(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
    {
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        event_UnityEngine_GameObject_Signal_79 = e.Signal;
        Relay_OnReceiveSignal_79( );
    }

    void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8(object o, System.EventArgs e)
    {
        Relay_OnPlayerAirplaneExist_8( );
    }

    void uScriptAct_WaitTime_AfterDelay_9(object o, System.EventArgs e)
    {
        Relay_AfterDelay_9( );
    }

    void uScriptAct_Toggle_OnOut_17(object o, System.EventArgs e)
    {
        Relay_OnOut_17( );
    }

    void uScriptAct_Toggle_OffOut_17(object o, System.EventArgs e)
    {
        Relay_OffOut_17( );
    }

    void uScriptAct_Toggle_ToggleOut_17(object o, System.EventArgs e)
    {
        Relay_ToggleOut_17( );
    }

    void uScriptAct_Toggle_OnOut_22(object o, System.EventArgs e)
    {
        Relay_OnOut_22( );
    }

    void uScriptAct_Toggle_OffOut_22(object o, System.EventArgs e)
    {
        Relay_OffOut_22( );
    }

    void uScriptAct_Toggle_ToggleOut_22(object o, System.EventArgs e)
    {
        Relay_ToggleOut_22( );
    }

    void uScriptAct_WaitForStartInteraction_AfterInteract_25(object o, System.EventArgs e)
    {
        Relay_AfterInteract_25( );
    }

    void uScriptAct_Toggle_OnOut_37(object o, System.EventArgs e)
    {
        Relay_OnOut_37( );
    }

    void uScriptAct_Toggle_OffOut_37(object o, System.EventArgs e)
    {
        Relay_OffOut_37( );
    }

    void uScriptAct_Toggle_ToggleOut_37(object o, System.EventArgs e)
    {
        Relay_ToggleOut_37( );
    }

    void uScriptCon_Gate_Out_60(object o, System.EventArgs e)
    {
        Relay_Out_60( );
    }

    void uScript_GraphEvents_uScriptEnable_92(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_92( );
    }

    void uScript_GraphEvents_uScriptDisable_92(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_92( );
    }

    void uScript_GraphEvents_uScriptDestroy_92(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_92( );
    }

    #region Script Functions

    private void Relay_In_3()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "79901ee0-380a-462a-9f2a-b9af19d67d52", "Get_Player_Airplane", Relay_In_3 ) )
            {
                return;
            }

            AirplaneController local_uScriptAct_GetPlayerAirplane_airplaneController_3 = default(AirplaneController);
            UnityEngine.GameObject local_uScriptAct_GetPlayerAirplane_airplaneGameObject_3 = default(UnityEngine.GameObject);
            logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_3.In(out local_uScriptAct_GetPlayerAirplane_airplaneController_3, out local_uScriptAct_GetPlayerAirplane_airplaneGameObject_3);
            logic_uScriptAct_GetPlayerAirplane_airplaneController_3 = local_uScriptAct_GetPlayerAirplane_airplaneController_3;
            logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_3 = local_uScriptAct_GetPlayerAirplane_airplaneGameObject_3;
            local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_3;
            local_PlayerPlaneGameObject_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_3;

            if (    	      local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
            }
            bool test_0 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_3.Out;
            if (test_0 == true)
            {
                Relay_In_5();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_4()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "94998717-f471-4747-b37f-f2ff5f0cd3ef", "Show_Player_Information", Relay_In_4 ) )
            {
                return;
            }

            {
                System.String local_uScriptAct_ShowPlayerInformation_playerMessageKey_4 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_playerMessageValues_4 = new System.String[] {};
                System.String local_uScriptAct_ShowPlayerInformation_lastMessageKey_4 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_lastMessageValues_4 = new System.String[] {};
                System.Boolean local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_4 = (bool)false;
                System.Boolean local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_4 = (bool)false;
                local_uScriptAct_ShowPlayerInformation_playerMessageKey_4 = StartMessageLocalizationKey;
                local_uScriptAct_ShowPlayerInformation_playerMessageValues_4 = logic_uScriptAct_ShowPlayerInformation_playerMessageValues_4;
                local_uScriptAct_ShowPlayerInformation_lastMessageKey_4 = StartMessageLocalizationKeyShort;
                local_uScriptAct_ShowPlayerInformation_lastMessageValues_4 = logic_uScriptAct_ShowPlayerInformation_lastMessageValues_4;
                local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_4 = logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_4;
                local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_4 = logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_4;
                logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_4.In(local_uScriptAct_ShowPlayerInformation_playerMessageKey_4, local_uScriptAct_ShowPlayerInformation_playerMessageValues_4, local_uScriptAct_ShowPlayerInformation_lastMessageKey_4, local_uScriptAct_ShowPlayerInformation_lastMessageValues_4, local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_4, local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_4);
            }
            bool test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_4.Out;
            if (test_0 == true)
            {
                Relay_In_9();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_5()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7c8059cd-f177-4480-9b1a-b2bfdfdff38d", "Compare_Bool", Relay_In_5 ) )
            {
                return;
            }

            logic_uScriptCon_CompareBool_Bool_5 = ShowStartMessage;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_5.In(logic_uScriptCon_CompareBool_Bool_5);
            bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_5.True;
            bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_5.False;
            if (test_0 == true)
            {
                Relay_In_4();
            }
            if (test_1 == true)
            {
                Relay_In_9();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnPlayerAirplaneExist_8()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "49b506ae-120b-4a43-b4aa-b8f73672fbfb", "Wait_For_Player_Airplane", Relay_OnPlayerAirplaneExist_8 ) )
            {
                return;
            }

            Relay_In_3();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_8()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "49b506ae-120b-4a43-b4aa-b8f73672fbfb", "Wait_For_Player_Airplane", Relay_In_8 ) )
            {
                return;
            }

            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.In();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_AfterDelay_9()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "254a10a9-6853-4de1-804a-217f01c19ec9", "Wait_Time", Relay_AfterDelay_9 ) )
            {
                return;
            }

            Relay_SendSignal_30();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_9()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "254a10a9-6853-4de1-804a-217f01c19ec9", "Wait_Time", Relay_In_9 ) )
            {
                return;
            }

            logic_uScriptAct_WaitTime_delay_9 = InformationAboutFirstPointAfter;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_9 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_9.In(logic_uScriptAct_WaitTime_delay_9, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_9);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_12()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "2e51f95d-4b94-43ad-b015-24efa65d8f46", "Compare_Bool", Relay_In_12 ) )
            {
                return;
            }

            logic_uScriptCon_CompareBool_Bool_12 = HideAllOnStart;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.In(logic_uScriptCon_CompareBool_Bool_12);
            bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.True;
            bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_12.False;
            if (test_0 == true)
            {
                Relay_In_117();
            }
            if (test_1 == true)
            {
                Relay_In_8();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Reset_13()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7e79af37-c789-4cea-bc77-88c442fb1bd3", "For_Each_In_List__String_", Relay_Reset_13 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = MessageKeysCollection;
                if( logic_uScriptAct_ForEachListString_List_13.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListString_List_13, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListString_List_13, offset_0, list.Length );
                offset_0 += list.Length;
                System.String local_uScriptAct_ForEachListString_Value_13 = System.String.Empty;
                System.Int32 local_uScriptAct_ForEachListString_currentIndex_13 = (int)0;
                logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.Reset(logic_uScriptAct_ForEachListString_List_13, out local_uScriptAct_ForEachListString_Value_13, out local_uScriptAct_ForEachListString_currentIndex_13);
                logic_uScriptAct_ForEachListString_Value_13 = local_uScriptAct_ForEachListString_Value_13;
                local_CurrentMessageKey_System_String = logic_uScriptAct_ForEachListString_Value_13;
            }
            bool test_0 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.Done;
            bool test_1 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.Iteration;
            if (test_0 == true)
            {
                Relay_SendSignal_84();
            }
            if (test_1 == true)
            {
                Relay_In_101();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (String).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_13()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7e79af37-c789-4cea-bc77-88c442fb1bd3", "For_Each_In_List__String_", Relay_In_13 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = MessageKeysCollection;
                if( logic_uScriptAct_ForEachListString_List_13.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListString_List_13, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListString_List_13, offset_0, list.Length );
                offset_0 += list.Length;
                System.String local_uScriptAct_ForEachListString_Value_13 = System.String.Empty;
                System.Int32 local_uScriptAct_ForEachListString_currentIndex_13 = (int)0;
                logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.In(logic_uScriptAct_ForEachListString_List_13, out local_uScriptAct_ForEachListString_Value_13, out local_uScriptAct_ForEachListString_currentIndex_13);
                logic_uScriptAct_ForEachListString_Value_13 = local_uScriptAct_ForEachListString_Value_13;
                local_CurrentMessageKey_System_String = logic_uScriptAct_ForEachListString_Value_13;
            }
            bool test_0 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.Done;
            bool test_1 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_13.Iteration;
            if (test_0 == true)
            {
                Relay_SendSignal_84();
            }
            if (test_1 == true)
            {
                Relay_In_101();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (String).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Reset_14()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "f6c11766-0ab4-4690-a200-9374b64df819", "For_Each_In_List__GameObject_", Relay_Reset_14 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = CheckpointsCollection;
                if( logic_uScriptAct_ForEachListGameObject_GameObjectList_14.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListGameObject_GameObjectList_14, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListGameObject_GameObjectList_14, offset_0, list.Length );
                offset_0 += list.Length;
                UnityEngine.GameObject local_uScriptAct_ForEachListGameObject_go_14 = default(UnityEngine.GameObject);
                System.Int32 local_uScriptAct_ForEachListGameObject_currentIndex_14 = (int)0;
                logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_14, out local_uScriptAct_ForEachListGameObject_go_14, out local_uScriptAct_ForEachListGameObject_currentIndex_14);
                logic_uScriptAct_ForEachListGameObject_go_14 = local_uScriptAct_ForEachListGameObject_go_14;
                local_CurrentCheckpoint_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_14;

                if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                                m_RegisteredForEvents == false) 
                {
                    local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
                }
            }
            bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Iteration;
            if (test_0 == true)
            {
                Relay_TurnOn_22();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_14()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "f6c11766-0ab4-4690-a200-9374b64df819", "For_Each_In_List__GameObject_", Relay_In_14 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = CheckpointsCollection;
                if( logic_uScriptAct_ForEachListGameObject_GameObjectList_14.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListGameObject_GameObjectList_14, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListGameObject_GameObjectList_14, offset_0, list.Length );
                offset_0 += list.Length;
                UnityEngine.GameObject local_uScriptAct_ForEachListGameObject_go_14 = default(UnityEngine.GameObject);
                System.Int32 local_uScriptAct_ForEachListGameObject_currentIndex_14 = (int)0;
                logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_14, out local_uScriptAct_ForEachListGameObject_go_14, out local_uScriptAct_ForEachListGameObject_currentIndex_14);
                logic_uScriptAct_ForEachListGameObject_go_14 = local_uScriptAct_ForEachListGameObject_go_14;
                local_CurrentCheckpoint_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_14;

                if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                                m_RegisteredForEvents == false) 
                {
                    local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
                }
            }
            bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_14.Iteration;
            if (test_0 == true)
            {
                Relay_TurnOn_22();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_15()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6f1aaf45-0350-45ee-9e7a-31939f1c32cf", "For_Each_In_List_Auto__GameObject_", Relay_In_15 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = CheckpointsCollection;
                if( logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15, offset_0, list.Length );
                offset_0 += list.Length;
                UnityEngine.GameObject local_uScriptAct_ForEachListGameObjectAuto_go_15 = default(UnityEngine.GameObject);
                System.Int32 local_uScriptAct_ForEachListGameObjectAuto_currentIndex_15 = (int)0;
                logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.In(logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15, out local_uScriptAct_ForEachListGameObjectAuto_go_15, out local_uScriptAct_ForEachListGameObjectAuto_currentIndex_15);
                logic_uScriptAct_ForEachListGameObjectAuto_go_15 = local_uScriptAct_ForEachListGameObjectAuto_go_15;
                logic_uScriptAct_ForEachListGameObjectAuto_Driven_15 = true;

                local_16_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObjectAuto_go_15;

                if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                                m_RegisteredForEvents == false) 
                {
                    local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
                }
            }
            bool test_0 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.Done;
            bool test_1 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.Iteration;
            if (test_0 == true)
            {
                Relay_In_8();
            }
            if (test_1 == true)
            {
                Relay_TurnOff_17();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List Auto (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void	Relay_Driven_15 ()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            {
                System.Array list;
                int offset_0 = 0;
                list = CheckpointsCollection;
                if( logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListGameObjectAuto_GameObjectList_15, offset_0, list.Length );
                offset_0 += list.Length;
                UnityEngine.GameObject local_uScriptAct_ForEachListGameObjectAuto_go_15 = default(UnityEngine.GameObject);
                System.Int32 local_uScriptAct_ForEachListGameObjectAuto_currentIndex_15 = (int)0;
                logic_uScriptAct_ForEachListGameObjectAuto_Driven_15 = logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.Driven(out local_uScriptAct_ForEachListGameObjectAuto_go_15, out local_uScriptAct_ForEachListGameObjectAuto_currentIndex_15);
                logic_uScriptAct_ForEachListGameObjectAuto_go_15 = local_uScriptAct_ForEachListGameObjectAuto_go_15;

                if( logic_uScriptAct_ForEachListGameObjectAuto_Driven_15 == true )
                {

                    local_16_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObjectAuto_go_15;

                    if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                                    m_RegisteredForEvents == false) 
                    {
                        local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
                    }
                    if (logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.Done)
                    {
                        Relay_In_8();
                    }
                    if (logic_uScriptAct_ForEachListGameObjectAuto_uScriptAct_ForEachListGameObjectAuto_15.Iteration)
                    {
                        Relay_TurnOff_17();
                    }
                }
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List Auto (GameObject).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnOut_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_OnOut_17 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OffOut_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_OffOut_17 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_ToggleOut_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_ToggleOut_17 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOn_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_TurnOn_17 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_17.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_17, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_17[ offset_0++ ] = local_16_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_17 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_17.TurnOn(logic_uScriptAct_Toggle_Target_17, logic_uScriptAct_Toggle_IgnoreChildren_17);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_17.Out;
            if (test_0 == true)
            {
                Relay_In_119();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOff_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_TurnOff_17 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_17.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_17, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_17[ offset_0++ ] = local_16_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_17 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_17.TurnOff(logic_uScriptAct_Toggle_Target_17, logic_uScriptAct_Toggle_IgnoreChildren_17);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_17.Out;
            if (test_0 == true)
            {
                Relay_In_119();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Toggle_17()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "56bb305b-9bf6-4080-be81-9facd7666b78", "Toggle", Relay_Toggle_17 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_16_UnityEngine_GameObject_previous != local_16_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_16_UnityEngine_GameObject_previous = local_16_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_17.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_17, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_17[ offset_0++ ] = local_16_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_17 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_17.Toggle(logic_uScriptAct_Toggle_Target_17, logic_uScriptAct_Toggle_IgnoreChildren_17);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_17.Out;
            if (test_0 == true)
            {
                Relay_In_119();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_20()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "89dd80ce-26d0-4e23-8499-6e297b3ab027", "Show_Player_Information", Relay_In_20 ) )
            {
                return;
            }

            {
                System.String local_uScriptAct_ShowPlayerInformation_playerMessageKey_20 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_playerMessageValues_20 = new System.String[] {};
                System.String local_uScriptAct_ShowPlayerInformation_lastMessageKey_20 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_lastMessageValues_20 = new System.String[] {};
                System.Boolean local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_20 = (bool)false;
                System.Boolean local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_20 = (bool)false;
                local_uScriptAct_ShowPlayerInformation_playerMessageKey_20 = local_CurrentMessageKey_System_String;
                local_uScriptAct_ShowPlayerInformation_playerMessageValues_20 = logic_uScriptAct_ShowPlayerInformation_playerMessageValues_20;
                local_uScriptAct_ShowPlayerInformation_lastMessageKey_20 = local_CurrentShortMessageKey_System_String;
                local_uScriptAct_ShowPlayerInformation_lastMessageValues_20 = logic_uScriptAct_ShowPlayerInformation_lastMessageValues_20;
                local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_20 = logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_20;
                local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_20 = logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_20;
                logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_20.In(local_uScriptAct_ShowPlayerInformation_playerMessageKey_20, local_uScriptAct_ShowPlayerInformation_playerMessageValues_20, local_uScriptAct_ShowPlayerInformation_lastMessageKey_20, local_uScriptAct_ShowPlayerInformation_lastMessageValues_20, local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_20, local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_20);
            }
            bool test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_20.Out;
            if (test_0 == true)
            {
                Relay_In_14();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnOut_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_OnOut_22 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OffOut_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_OffOut_22 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_ToggleOut_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_ToggleOut_22 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOn_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_TurnOn_22 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_22.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_22, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_22[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_22 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_22.TurnOn(logic_uScriptAct_Toggle_Target_22, logic_uScriptAct_Toggle_IgnoreChildren_22);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_22.Out;
            if (test_0 == true)
            {
                Relay_In_25();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOff_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_TurnOff_22 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_22.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_22, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_22[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_22 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_22.TurnOff(logic_uScriptAct_Toggle_Target_22, logic_uScriptAct_Toggle_IgnoreChildren_22);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_22.Out;
            if (test_0 == true)
            {
                Relay_In_25();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Toggle_22()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "22998a7c-b5ae-47fe-b5fb-3f639a119401", "Toggle", Relay_Toggle_22 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_22.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_22, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_22[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_22 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_22.Toggle(logic_uScriptAct_Toggle_Target_22, logic_uScriptAct_Toggle_IgnoreChildren_22);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_22.Out;
            if (test_0 == true)
            {
                Relay_In_25();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_AfterInteract_25()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "e97b9138-35d7-4f3d-accb-8ca0a82b60b1", "Wait_For_Start_Interaction", Relay_AfterInteract_25 ) )
            {
                return;
            }

            Relay_TurnOff_37();
            Relay_In_96();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_25()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "e97b9138-35d7-4f3d-accb-8ca0a82b60b1", "Wait_For_Start_Interaction", Relay_In_25 ) )
            {
                return;
            }
            if (    	      local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
            }
            logic_uScriptAct_WaitForStartInteraction_actor_25 = local_PlayerPlaneGameObject_UnityEngine_GameObject;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            logic_uScriptAct_WaitForStartInteraction_trigger_25 = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.In(logic_uScriptAct_WaitForStartInteraction_actor_25, logic_uScriptAct_WaitForStartInteraction_trigger_25, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_25);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_SendSignal_30()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "a062a8d9-958d-4904-921d-d32d6756b8b2", "Send_Signal", Relay_SendSignal_30 ) )
            {
                return;
            }

            logic_uScriptAct_SendSignal_signalName_30 = local_NEXT_POINT_System_String;
            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_30.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_30, logic_uScriptAct_SendSignal_signalName_30 );
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnReceiveSignal_31()
    {
        if ( CheckDebugBreak( "8c1af640-c7b6-4d17-bc11-225afc90b7b7", "Receive_Signal", Relay_OnReceiveSignal_31 ) )
        {
            return;
        }
        local_34_System_String = event_UnityEngine_GameObject_Signal_31;
        Relay_In_33();
    }

    private void Relay_In_33()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7861158c-ab92-4834-aabf-8db054d1b163", "Compare_String", Relay_In_33 ) )
            {
                return;
            }

            logic_uScriptCon_CompareString_A_33 = local_34_System_String;
            logic_uScriptCon_CompareString_B_33 = local_NEXT_POINT_System_String;
            logic_uScriptCon_CompareString_uScriptCon_CompareString_33.In(logic_uScriptCon_CompareString_A_33, logic_uScriptCon_CompareString_B_33);
            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_33.Same;
            if (test_0 == true)
            {
                Relay_In_13();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_SendSignal_35()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6767de46-3a32-4495-b0a8-6e1edf9193a9", "Send_Signal", Relay_SendSignal_35 ) )
            {
                return;
            }

            logic_uScriptAct_SendSignal_signalName_35 = local_NEXT_POINT_System_String;
            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_35.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_35, logic_uScriptAct_SendSignal_signalName_35 );
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnOut_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_OnOut_37 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OffOut_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_OffOut_37 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_ToggleOut_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_ToggleOut_37 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOn_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_TurnOn_37 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_37.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_37, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_37[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_37 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_37.TurnOn(logic_uScriptAct_Toggle_Target_37, logic_uScriptAct_Toggle_IgnoreChildren_37);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_37.Out;
            if (test_0 == true)
            {
                Relay_In_50();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_TurnOff_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_TurnOff_37 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_37.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_37, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_37[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_37 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_37.TurnOff(logic_uScriptAct_Toggle_Target_37, logic_uScriptAct_Toggle_IgnoreChildren_37);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_37.Out;
            if (test_0 == true)
            {
                Relay_In_50();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Toggle_37()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c90fb46c-e72c-4b84-8996-c4cff018bfb2", "Toggle", Relay_Toggle_37 ) )
            {
                return;
            }

            int offset_0 = 0;

            if (    	      local_CurrentCheckpoint_UnityEngine_GameObject_previous != local_CurrentCheckpoint_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_CurrentCheckpoint_UnityEngine_GameObject_previous = local_CurrentCheckpoint_UnityEngine_GameObject;
            }
            if (logic_uScriptAct_Toggle_Target_37.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Toggle_Target_37, offset_0 + 1 );
            }
            logic_uScriptAct_Toggle_Target_37[ offset_0++ ] = local_CurrentCheckpoint_UnityEngine_GameObject;
            logic_uScriptAct_Toggle_IgnoreChildren_37 = IgnoreChildrenOnObjectToggle;
            logic_uScriptAct_Toggle_uScriptAct_Toggle_37.Toggle(logic_uScriptAct_Toggle_Target_37, logic_uScriptAct_Toggle_IgnoreChildren_37);
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_37.Out;
            if (test_0 == true)
            {
                Relay_In_50();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_39()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9e2625f5-0839-4dd1-8d33-a40e7aee4c50", "Compare_Bool", Relay_In_39 ) )
            {
                return;
            }

            logic_uScriptCon_CompareBool_Bool_39 = ShowSuccessMessage;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.In(logic_uScriptCon_CompareBool_Bool_39);
            bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.True;
            bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.False;
            if (test_0 == true)
            {
                Relay_In_43();
            }
            if (test_1 == true)
            {
                Relay_In_90();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_40()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "589e9b53-9bc8-43c4-9aa0-8b231723a497", "Mission_Success", Relay_In_40 ) )
            {
                return;
            }

            {
                LevelSettings.AllLevels local_uScriptAct_MissionSuccess_levelToLoad_40 = LevelSettings.AllLevels.Level_101_MainMenu;
                local_uScriptAct_MissionSuccess_levelToLoad_40 = LevelToLoadAfterSuccess;
                logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_40.In(local_uScriptAct_MissionSuccess_levelToLoad_40);
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Mission Success.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_43()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "98a4b363-cf35-43b3-a91b-ca9e1d254272", "Show_Player_Information", Relay_In_43 ) )
            {
                return;
            }

            {
                System.String local_uScriptAct_ShowPlayerInformation_playerMessageKey_43 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_playerMessageValues_43 = new System.String[] {};
                System.String local_uScriptAct_ShowPlayerInformation_lastMessageKey_43 = System.String.Empty;
                System.String[] local_uScriptAct_ShowPlayerInformation_lastMessageValues_43 = new System.String[] {};
                System.Boolean local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_43 = (bool)false;
                System.Boolean local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_43 = (bool)false;
                local_uScriptAct_ShowPlayerInformation_playerMessageKey_43 = SuccessMessageLocalizationKey;
                local_uScriptAct_ShowPlayerInformation_playerMessageValues_43 = logic_uScriptAct_ShowPlayerInformation_playerMessageValues_43;
                local_uScriptAct_ShowPlayerInformation_lastMessageKey_43 = SuccessMessageLocalizationKeyShort;
                local_uScriptAct_ShowPlayerInformation_lastMessageValues_43 = logic_uScriptAct_ShowPlayerInformation_lastMessageValues_43;
                local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_43 = logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_43;
                local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_43 = logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_43;
                logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_43.In(local_uScriptAct_ShowPlayerInformation_playerMessageKey_43, local_uScriptAct_ShowPlayerInformation_playerMessageValues_43, local_uScriptAct_ShowPlayerInformation_lastMessageKey_43, local_uScriptAct_ShowPlayerInformation_lastMessageValues_43, local_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_43, local_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_43);
            }
            bool test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_43.Out;
            if (test_0 == true)
            {
                Relay_In_90();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Abs_45()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d86fb789-f9a4-4c03-82ad-436fc9d90423", "System_Math", Relay_Abs_45 ) )
            {
                return;
            }

            {
                {
                    object[] param = new object[] {local_CurrentRoll_System_Single};
                    method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_value_45 = ( float )( System.Convert.ToSingle( param[ 0 ] ) );
                }
                method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_45 = System.Math.Abs( method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_value_45 );
                local_CurrentRoll_System_Single = method_Detox_ScriptEditor_Plug_UnityEngine_GameObject_Return_45;
            }
            Relay_In_54();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at System.Math.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_46()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6157ae12-84b9-4766-b62b-3d120ed0d0a4", "Get_Airplane_Roll", Relay_In_46 ) )
            {
                return;
            }

            {
                AirplaneController local_uScriptAct_GetAirplaneRoll_airplaneController_46 = default(AirplaneController);
                System.Single local_uScriptAct_GetAirplaneRoll_airplaneRoll_46 = (float)0;
                local_uScriptAct_GetAirplaneRoll_airplaneController_46 = local_PlayerAirplaneController_AirplaneController;
                logic_uScriptAct_GetAirplaneRoll_uScriptAct_GetAirplaneRoll_46.In(local_uScriptAct_GetAirplaneRoll_airplaneController_46, out local_uScriptAct_GetAirplaneRoll_airplaneRoll_46);
                logic_uScriptAct_GetAirplaneRoll_airplaneRoll_46 = local_uScriptAct_GetAirplaneRoll_airplaneRoll_46;
                local_CurrentRoll_System_Single = logic_uScriptAct_GetAirplaneRoll_airplaneRoll_46;
            }
            bool test_0 = logic_uScriptAct_GetAirplaneRoll_uScriptAct_GetAirplaneRoll_46.Out;
            if (test_0 == true)
            {
                Relay_In_106();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Get Airplane Roll.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Reset_50()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "af42b322-1ad6-4135-9581-ee1f463b8b2d", "For_Each_In_List__Float_", Relay_Reset_50 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = TargetRollsCollection;
                if( logic_uScriptAct_ForEachListFloat_List_50.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListFloat_List_50, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListFloat_List_50, offset_0, list.Length );
                offset_0 += list.Length;
                System.Single local_uScriptAct_ForEachListFloat_Value_50 = (float)0;
                System.Int32 local_uScriptAct_ForEachListFloat_currentIndex_50 = (int)0;
                logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50.Reset(logic_uScriptAct_ForEachListFloat_List_50, out local_uScriptAct_ForEachListFloat_Value_50, out local_uScriptAct_ForEachListFloat_currentIndex_50);
                logic_uScriptAct_ForEachListFloat_Value_50 = local_uScriptAct_ForEachListFloat_Value_50;
                local_CurrentTargetRoll_System_Single = logic_uScriptAct_ForEachListFloat_Value_50;
            }
            bool test_0 = logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50.Iteration;
            if (test_0 == true)
            {
                Relay_In_46();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (Float).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_50()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "af42b322-1ad6-4135-9581-ee1f463b8b2d", "For_Each_In_List__Float_", Relay_In_50 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = TargetRollsCollection;
                if( logic_uScriptAct_ForEachListFloat_List_50.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListFloat_List_50, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListFloat_List_50, offset_0, list.Length );
                offset_0 += list.Length;
                System.Single local_uScriptAct_ForEachListFloat_Value_50 = (float)0;
                System.Int32 local_uScriptAct_ForEachListFloat_currentIndex_50 = (int)0;
                logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50.In(logic_uScriptAct_ForEachListFloat_List_50, out local_uScriptAct_ForEachListFloat_Value_50, out local_uScriptAct_ForEachListFloat_currentIndex_50);
                logic_uScriptAct_ForEachListFloat_Value_50 = local_uScriptAct_ForEachListFloat_Value_50;
                local_CurrentTargetRoll_System_Single = logic_uScriptAct_ForEachListFloat_Value_50;
            }
            bool test_0 = logic_uScriptAct_ForEachListFloat_uScriptAct_ForEachListFloat_50.Iteration;
            if (test_0 == true)
            {
                Relay_In_46();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (Float).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_54()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "30757756-7666-4356-9c13-ef675982686a", "Is_Float_In_Section", Relay_In_54 ) )
            {
                return;
            }

            logic_uScriptAct_IsFloatInSection_value_54 = local_CurrentRoll_System_Single;
            logic_uScriptAct_IsFloatInSection_inaccuracy_54 = TargetRollInaccuracy;
            logic_uScriptAct_IsFloatInSection_target_54 = local_CurrentTargetRoll_System_Single;
            logic_uScriptAct_IsFloatInSection_uScriptAct_IsFloatInSection_54.In(logic_uScriptAct_IsFloatInSection_value_54, logic_uScriptAct_IsFloatInSection_inaccuracy_54, logic_uScriptAct_IsFloatInSection_target_54);
            bool test_0 = logic_uScriptAct_IsFloatInSection_uScriptAct_IsFloatInSection_54.NotCorrect;
            if (test_0 == true)
            {
                Relay_In_67();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Is Float In Section.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnUpdate_55()
    {
        if ( CheckDebugBreak( "0ad0b074-24d6-4275-b681-d8cb7721be98", "Global_Update", Relay_OnUpdate_55 ) )
        {
            return;
        }
        Relay_In_60();
    }

    private void Relay_OnLateUpdate_55()
    {
        if ( CheckDebugBreak( "0ad0b074-24d6-4275-b681-d8cb7721be98", "Global_Update", Relay_OnLateUpdate_55 ) )
        {
            return;
        }
    }

    private void Relay_OnFixedUpdate_55()
    {
        if ( CheckDebugBreak( "0ad0b074-24d6-4275-b681-d8cb7721be98", "Global_Update", Relay_OnFixedUpdate_55 ) )
        {
            return;
        }
    }

    private void Relay_In_57()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "4a5af72a-7ae2-499e-b364-0d76445a8f25", "Compare_String", Relay_In_57 ) )
            {
                return;
            }

            logic_uScriptCon_CompareString_A_57 = local_59_System_String;
            logic_uScriptCon_CompareString_B_57 = local_START_COUNT_TIME_System_String;
            logic_uScriptCon_CompareString_uScriptCon_CompareString_57.In(logic_uScriptCon_CompareString_A_57, logic_uScriptCon_CompareString_B_57);
            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_57.Same;
            if (test_0 == true)
            {
                Relay_Open_60();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnReceiveSignal_58()
    {
        if ( CheckDebugBreak( "8069e6a9-d2d6-4933-bced-20cd12f47b89", "Receive_Signal", Relay_OnReceiveSignal_58 ) )
        {
            return;
        }
        local_59_System_String = event_UnityEngine_GameObject_Signal_58;
        Relay_In_57();
    }

    private void Relay_Out_60()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9c3909d6-74d0-4cd8-b149-177c3bd9d363", "Gate", Relay_Out_60 ) )
            {
                return;
            }

            Relay_In_115();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_60()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9c3909d6-74d0-4cd8-b149-177c3bd9d363", "Gate", Relay_In_60 ) )
            {
                return;
            }

            logic_uScriptCon_Gate_uScriptCon_Gate_60.In(logic_uScriptCon_Gate_StartOpen_60, logic_uScriptCon_Gate_AutoCloseCount_60, out logic_uScriptCon_Gate_IsOpen_60);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Open_60()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9c3909d6-74d0-4cd8-b149-177c3bd9d363", "Gate", Relay_Open_60 ) )
            {
                return;
            }

            logic_uScriptCon_Gate_uScriptCon_Gate_60.Open(logic_uScriptCon_Gate_StartOpen_60, logic_uScriptCon_Gate_AutoCloseCount_60, out logic_uScriptCon_Gate_IsOpen_60);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Close_60()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9c3909d6-74d0-4cd8-b149-177c3bd9d363", "Gate", Relay_Close_60 ) )
            {
                return;
            }

            logic_uScriptCon_Gate_uScriptCon_Gate_60.Close(logic_uScriptCon_Gate_StartOpen_60, logic_uScriptCon_Gate_AutoCloseCount_60, out logic_uScriptCon_Gate_IsOpen_60);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Toggle_60()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9c3909d6-74d0-4cd8-b149-177c3bd9d363", "Gate", Relay_Toggle_60 ) )
            {
                return;
            }

            logic_uScriptCon_Gate_uScriptCon_Gate_60.Toggle(logic_uScriptCon_Gate_StartOpen_60, logic_uScriptCon_Gate_AutoCloseCount_60, out logic_uScriptCon_Gate_IsOpen_60);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Gate.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_63()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7553a42e-41b5-44ce-854c-250f1909e0f9", "Get_Delta_Time", Relay_In_63 ) )
            {
                return;
            }

            logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_63.In(out logic_uScriptAct_GetDeltaTime_DeltaTime_63, out logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_63, out logic_uScriptAct_GetDeltaTime_FixedDeltaTime_63);
            local_DeltaTime_System_Single = logic_uScriptAct_GetDeltaTime_DeltaTime_63;
            bool test_0 = logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_63.Out;
            if (test_0 == true)
            {
                Relay_In_64();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Get Delta Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_64()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7bfce5f9-60b5-4deb-8213-f6b4586c782f", "Add_Float", Relay_In_64 ) )
            {
                return;
            }

            logic_uScriptAct_AddFloat_v2_A_64 = local_DeltaTime_System_Single;
            logic_uScriptAct_AddFloat_v2_B_64 = local_CurrentMissionTime_System_Single;
            logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_64.In(logic_uScriptAct_AddFloat_v2_A_64, logic_uScriptAct_AddFloat_v2_B_64, out logic_uScriptAct_AddFloat_v2_FloatResult_64, out logic_uScriptAct_AddFloat_v2_IntResult_64);
            local_CurrentMissionTime_System_Single = logic_uScriptAct_AddFloat_v2_FloatResult_64;
            bool test_0 = logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_64.Out;
            if (test_0 == true)
            {
                Relay_In_85();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Add Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_67()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "5b43e07d-a25a-4f49-b3b4-5582540ac5c4", "Add_Float", Relay_In_67 ) )
            {
                return;
            }

            logic_uScriptAct_AddFloat_v2_A_67 = TimePenaltyForIncorrectRotation;
            logic_uScriptAct_AddFloat_v2_B_67 = local_CurrentMissionTime_System_Single;
            logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_67.In(logic_uScriptAct_AddFloat_v2_A_67, logic_uScriptAct_AddFloat_v2_B_67, out logic_uScriptAct_AddFloat_v2_FloatResult_67, out logic_uScriptAct_AddFloat_v2_IntResult_67);
            local_CurrentMissionTime_System_Single = logic_uScriptAct_AddFloat_v2_FloatResult_67;
            bool test_0 = logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_67.Out;
            if (test_0 == true)
            {
                Relay_In_110();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Add Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_70()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6635ef6c-a983-4c89-aecf-7d49fd8b50d8", "Is_Interaction_With_Trigger", Relay_In_70 ) )
            {
                return;
            }
            if (    	      local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || 
                            m_RegisteredForEvents == false) 
            {
                local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
            }
            logic_uScriptAct_IsInteractionWithTrigger_actor_70 = local_PlayerPlaneGameObject_UnityEngine_GameObject;

            if (    	      TopAllowedPartOfCheckPoint_previous != TopAllowedPartOfCheckPoint || 
                            m_RegisteredForEvents == false) 
            {
                TopAllowedPartOfCheckPoint_previous = TopAllowedPartOfCheckPoint;
            }
            logic_uScriptAct_IsInteractionWithTrigger_trigger_70 = TopAllowedPartOfCheckPoint;
            logic_uScriptAct_IsInteractionWithTrigger_uScriptAct_IsInteractionWithTrigger_70.In(logic_uScriptAct_IsInteractionWithTrigger_actor_70, logic_uScriptAct_IsInteractionWithTrigger_trigger_70, logic_uScriptAct_IsInteractionWithTrigger_overlapSphereRange_70);
            bool test_0 = logic_uScriptAct_IsInteractionWithTrigger_uScriptAct_IsInteractionWithTrigger_70.Have;
            if (test_0 == true)
            {
                Relay_In_72();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Is Interaction With Trigger.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_72()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "244d37d4-23b0-4f3c-b7f0-c3607e3063e6", "Add_Float", Relay_In_72 ) )
            {
                return;
            }

            logic_uScriptAct_AddFloat_v2_A_72 = TimePenaltyForIncorrectAltitude;
            logic_uScriptAct_AddFloat_v2_B_72 = local_CurrentMissionTime_System_Single;
            logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_72.In(logic_uScriptAct_AddFloat_v2_A_72, logic_uScriptAct_AddFloat_v2_B_72, out logic_uScriptAct_AddFloat_v2_FloatResult_72, out logic_uScriptAct_AddFloat_v2_IntResult_72);
            local_CurrentMissionTime_System_Single = logic_uScriptAct_AddFloat_v2_FloatResult_72;
            bool test_0 = logic_uScriptAct_AddFloat_v2_uScriptAct_AddFloat_v2_72.Out;
            if (test_0 == true)
            {
                Relay_In_111();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Add Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_SendSignal_77()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "ad71a505-c35a-46ac-ac57-9bcf55f26546", "Send_Signal", Relay_SendSignal_77 ) )
            {
                return;
            }

            logic_uScriptAct_SendSignal_signalName_77 = local_START_COUNT_TIME_System_String;
            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_77.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_77, logic_uScriptAct_SendSignal_signalName_77 );
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_OnReceiveSignal_79()
    {
        if ( CheckDebugBreak( "6f21226a-7c6f-40ae-8156-ec1e5c4e3a56", "Receive_Signal", Relay_OnReceiveSignal_79 ) )
        {
            return;
        }
        local_81_System_String = event_UnityEngine_GameObject_Signal_79;
        Relay_In_82();
    }

    private void Relay_In_82()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6784b1d3-671b-4737-8487-f5dac8289721", "Compare_String", Relay_In_82 ) )
            {
                return;
            }

            logic_uScriptCon_CompareString_A_82 = local_81_System_String;
            logic_uScriptCon_CompareString_B_82 = local_END_COUNT_TIME_System_String;
            logic_uScriptCon_CompareString_uScriptCon_CompareString_82.In(logic_uScriptCon_CompareString_A_82, logic_uScriptCon_CompareString_B_82);
            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_82.Same;
            if (test_0 == true)
            {
                Relay_Close_60();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_SendSignal_84()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "1ff6d95a-12c9-49ee-b6a8-4ce50f00ef8d", "Send_Signal", Relay_SendSignal_84 ) )
            {
                return;
            }

            logic_uScriptAct_SendSignal_signalName_84 = local_END_COUNT_TIME_System_String;
            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_84.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_84, logic_uScriptAct_SendSignal_signalName_84 );
            bool test_0 = logic_uScriptAct_SendSignal_uScriptAct_SendSignal_84.Out;
            if (test_0 == true)
            {
                Relay_In_93();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_85()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "e902dacd-a869-4a64-b269-938a364d65b1", "Show_Time_Information", Relay_In_85 ) )
            {
                return;
            }

            logic_uScriptAct_ShowTimeInformation_value_85 = local_CurrentMissionTime_System_Single;
            logic_uScriptAct_ShowTimeInformation_uScriptAct_ShowTimeInformation_85.In(logic_uScriptAct_ShowTimeInformation_value_85);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Time Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_86()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "1802cfcf-e2c2-4da0-bf51-50c6c593a6c2", "Show_Time_Penalty_Information", Relay_In_86 ) )
            {
                return;
            }

            logic_uScriptAct_ShowTimePenaltyInformation_value_86 = TimePenaltyForIncorrectRotation;
            logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_86.In(logic_uScriptAct_ShowTimePenaltyInformation_value_86);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Time Penalty Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_87()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "9d21cd4e-bed0-4315-bfd9-034f359d1045", "Show_Time_Penalty_Information", Relay_In_87 ) )
            {
                return;
            }

            logic_uScriptAct_ShowTimePenaltyInformation_value_87 = TimePenaltyForIncorrectAltitude;
            logic_uScriptAct_ShowTimePenaltyInformation_uScriptAct_ShowTimePenaltyInformation_87.In(logic_uScriptAct_ShowTimePenaltyInformation_value_87);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Show Time Penalty Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_90()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "7d0d6e19-d24f-4218-a779-02bcd26af2b2", "Try_To_Update_Best_Air_Race_Time", Relay_In_90 ) )
            {
                return;
            }

            logic_uScriptAct_TryToUpdateBestAirRaceTime_airRaceTime_90 = local_CurrentMissionTime_System_Single;
            logic_uScriptAct_TryToUpdateBestAirRaceTime_uScriptAct_TryToUpdateBestAirRaceTime_90.In(logic_uScriptAct_TryToUpdateBestAirRaceTime_airRaceTime_90);
            bool test_0 = logic_uScriptAct_TryToUpdateBestAirRaceTime_uScriptAct_TryToUpdateBestAirRaceTime_90.Out;
            if (test_0 == true)
            {
                Relay_In_40();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Try To Update Best Air Race Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_uScriptEnable_92()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "714b14cd-f540-48a0-9b9f-0bb29e2dc9c3", "Graph_Events", Relay_uScriptEnable_92 ) )
            {
                return;
            }

            Relay_In_12();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_uScriptDisable_92()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "714b14cd-f540-48a0-9b9f-0bb29e2dc9c3", "Graph_Events", Relay_uScriptDisable_92 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_uScriptDestroy_92()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "714b14cd-f540-48a0-9b9f-0bb29e2dc9c3", "Graph_Events", Relay_uScriptDestroy_92 ) )
            {
                return;
            }

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_93()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "cf048f12-5ae7-4bfa-8a60-3a4eea8f1a9d", "Check_Airplane_Crash", Relay_In_93 ) )
            {
                return;
            }

            {
                AirplaneController local_uScriptAct_CheckAirplaneCrash_airplaneController_93 = default(AirplaneController);
                local_uScriptAct_CheckAirplaneCrash_airplaneController_93 = local_PlayerAirplaneController_AirplaneController;
                logic_uScriptAct_CheckAirplaneCrash_airplaneController_93 = local_uScriptAct_CheckAirplaneCrash_airplaneController_93;
            }
            logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_93.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_93);
            bool test_0 = logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_93.IsntCrashed;
            if (test_0 == true)
            {
                Relay_In_39();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_96()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "464db56e-a486-4fa8-bfcf-ba7de6d36c1a", "Compare_Bool", Relay_In_96 ) )
            {
                return;
            }

            logic_uScriptCon_CompareBool_Bool_96 = local_StartCountingTime_System_Boolean;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_96.In(logic_uScriptCon_CompareBool_Bool_96);
            bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_96.False;
            if (test_0 == true)
            {
                Relay_True_97();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_True_97()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "2f93a421-42ed-4d58-a3bc-692955d8a8c5", "Set_Bool", Relay_True_97 ) )
            {
                return;
            }

            logic_uScriptAct_SetBool_uScriptAct_SetBool_97.True(out logic_uScriptAct_SetBool_Target_97);
            local_StartCountingTime_System_Boolean = logic_uScriptAct_SetBool_Target_97;
            bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_97.Out;
            if (test_0 == true)
            {
                Relay_SendSignal_77();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_False_97()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "2f93a421-42ed-4d58-a3bc-692955d8a8c5", "Set_Bool", Relay_False_97 ) )
            {
                return;
            }

            logic_uScriptAct_SetBool_uScriptAct_SetBool_97.False(out logic_uScriptAct_SetBool_Target_97);
            local_StartCountingTime_System_Boolean = logic_uScriptAct_SetBool_Target_97;
            bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_97.Out;
            if (test_0 == true)
            {
                Relay_SendSignal_77();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_Reset_101()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d4e4f126-03dd-407b-8f61-157a286cf696", "For_Each_In_List__String_", Relay_Reset_101 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = MessageShortKeysCollection;
                if( logic_uScriptAct_ForEachListString_List_101.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListString_List_101, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListString_List_101, offset_0, list.Length );
                offset_0 += list.Length;
                System.String local_uScriptAct_ForEachListString_Value_101 = System.String.Empty;
                System.Int32 local_uScriptAct_ForEachListString_currentIndex_101 = (int)0;
                logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101.Reset(logic_uScriptAct_ForEachListString_List_101, out local_uScriptAct_ForEachListString_Value_101, out local_uScriptAct_ForEachListString_currentIndex_101);
                logic_uScriptAct_ForEachListString_Value_101 = local_uScriptAct_ForEachListString_Value_101;
                local_CurrentShortMessageKey_System_String = logic_uScriptAct_ForEachListString_Value_101;
            }
            bool test_0 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101.Iteration;
            if (test_0 == true)
            {
                Relay_In_20();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (String).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_101()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d4e4f126-03dd-407b-8f61-157a286cf696", "For_Each_In_List__String_", Relay_In_101 ) )
            {
                return;
            }

            {
                System.Array list;
                int offset_0 = 0;
                list = MessageShortKeysCollection;
                if( logic_uScriptAct_ForEachListString_List_101.Length != offset_0 + list.Length )
                {
                    System.Array.Resize( ref logic_uScriptAct_ForEachListString_List_101, offset_0 + list.Length );
                }
                System.Array.Copy( list, 0, logic_uScriptAct_ForEachListString_List_101, offset_0, list.Length );
                offset_0 += list.Length;
                System.String local_uScriptAct_ForEachListString_Value_101 = System.String.Empty;
                System.Int32 local_uScriptAct_ForEachListString_currentIndex_101 = (int)0;
                logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101.In(logic_uScriptAct_ForEachListString_List_101, out local_uScriptAct_ForEachListString_Value_101, out local_uScriptAct_ForEachListString_currentIndex_101);
                logic_uScriptAct_ForEachListString_Value_101 = local_uScriptAct_ForEachListString_Value_101;
                local_CurrentShortMessageKey_System_String = logic_uScriptAct_ForEachListString_Value_101;
            }
            bool test_0 = logic_uScriptAct_ForEachListString_uScriptAct_ForEachListString_101.Iteration;
            if (test_0 == true)
            {
                Relay_In_20();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at For Each In List (String).  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_106()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "a4084b05-3f93-41a9-bf7a-2a560a1da4ac", "Log", Relay_In_106 ) )
            {
                return;
            }

            int offset_0 = 0;
            if (logic_uScriptAct_Log_Target_106.Length <= offset_0)
            {
                System.Array.Resize( ref logic_uScriptAct_Log_Target_106, offset_0 + 1 );
            }
            logic_uScriptAct_Log_Target_106[ offset_0++ ] = local_CurrentRoll_System_Single;
            logic_uScriptAct_Log_uScriptAct_Log_106.In(logic_uScriptAct_Log_Prefix_106, logic_uScriptAct_Log_Target_106, logic_uScriptAct_Log_Postfix_106);
            bool test_0 = logic_uScriptAct_Log_uScriptAct_Log_106.Out;
            if (test_0 == true)
            {
                Relay_SendSignal_35();
                Relay_In_70();
                Relay_Abs_45();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_110()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "72aac90a-656a-4bcf-b859-9df3af6ad75f", "Add_Current_Mission_Time", Relay_In_110 ) )
            {
                return;
            }

            logic_uScriptAct_AddCurrentMissionTime_timeToAdd_110 = TimePenaltyForIncorrectRotation;
            logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_110.In(logic_uScriptAct_AddCurrentMissionTime_timeToAdd_110);
            bool test_0 = logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_110.Out;
            if (test_0 == true)
            {
                Relay_In_86();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Add Current Mission Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_111()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "afea50ba-4d17-406c-8102-54feb603f9b6", "Add_Current_Mission_Time", Relay_In_111 ) )
            {
                return;
            }

            logic_uScriptAct_AddCurrentMissionTime_timeToAdd_111 = TimePenaltyForIncorrectAltitude;
            logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_111.In(logic_uScriptAct_AddCurrentMissionTime_timeToAdd_111);
            bool test_0 = logic_uScriptAct_AddCurrentMissionTime_uScriptAct_AddCurrentMissionTime_111.Out;
            if (test_0 == true)
            {
                Relay_In_87();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Add Current Mission Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_113()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "24089e6d-e14c-4471-b89e-25416b95775a", "Compare_Float", Relay_In_113 ) )
            {
                return;
            }

            logic_uScriptCon_CompareFloat_A_113 = local_CurrentAirplaneSpeed_System_Single;
            logic_uScriptCon_CompareFloat_B_113 = MinSpeedToTimeCounting;
            logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_113.In(logic_uScriptCon_CompareFloat_A_113, logic_uScriptCon_CompareFloat_B_113);
            bool test_0 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_113.GreaterThanOrEqualTo;
            if (test_0 == true)
            {
                Relay_In_63();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Compare Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_115()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "4f749842-95bf-43b4-9b1e-e33033c61861", "Get_Airplane_Speed", Relay_In_115 ) )
            {
                return;
            }

            {
                AirplaneController local_uScriptAct_GetAirplaneSpeed_airplaneController_115 = default(AirplaneController);
                System.Single local_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115 = (float)0;
                local_uScriptAct_GetAirplaneSpeed_airplaneController_115 = local_PlayerAirplaneController_AirplaneController;
                logic_uScriptAct_GetAirplaneSpeed_uScriptAct_GetAirplaneSpeed_115.In(local_uScriptAct_GetAirplaneSpeed_airplaneController_115, out local_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115);
                logic_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115 = local_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115;
                local_CurrentAirplaneSpeed_System_Single = logic_uScriptAct_GetAirplaneSpeed_airplaneSpeed_115;
            }
            bool test_0 = logic_uScriptAct_GetAirplaneSpeed_uScriptAct_GetAirplaneSpeed_115.Out;
            if (test_0 == true)
            {
                Relay_In_113();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Get Airplane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_117()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "341a00fb-b355-412e-b954-07a15811eb46", "Set_Checkpoint_Sound_Play_State", Relay_In_117 ) )
            {
                return;
            }

            logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_117 = local_118_System_Boolean;
            logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_117.In(logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_117);
            bool test_0 = logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_117.Out;
            if (test_0 == true)
            {
                Relay_In_15();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Set Checkpoint Sound Play State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void Relay_In_119()
    {
        if( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "66ddc286-ff98-4e37-aa72-169606c50ee5", "Set_Checkpoint_Sound_Play_State", Relay_In_119 ) )
            {
                return;
            }

            logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_119 = local_120_System_Boolean;
            logic_uScriptAct_SetCheckpointSoundPlayState_uScriptAct_SetCheckpointSoundPlayState_119.In(logic_uScriptAct_SetCheckpointSoundPlayState_isPlayingCheckpointSoundBlocked_119);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_HawaiianAirRace.uscript at Set Checkpoint Sound Play State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    #endregion
    private void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:StartMessageLocalizationKey", StartMessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("85595b3a-7a61-4fcc-be22-213cabd3c40f", StartMessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:ShowStartMessage", ShowStartMessage);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("26417a6f-341d-4f18-84f7-d294aad773ba", ShowStartMessage);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:InformationAboutFirstPointAfter", InformationAboutFirstPointAfter);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("11605588-5ae0-4ec0-94bc-208ee129216b", InformationAboutFirstPointAfter);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:HideAllOnStart", HideAllOnStart);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e995c3b9-523c-4d4f-a6fd-67ba4b974d38", HideAllOnStart);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:16", local_16_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5dc640a4-c71d-450e-96c4-46330f6cc31a", local_16_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:MessageKeysCollection", MessageKeysCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("48a77ed5-c21d-4c19-a26f-fb1583f9b719", MessageKeysCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CheckpointsCollection", CheckpointsCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ff9e5d36-92a3-4636-972d-36a784a6332d", CheckpointsCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentCheckpoint", local_CurrentCheckpoint_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3f06315b-3df4-4ace-9e56-c4417fe299c8", local_CurrentCheckpoint_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:34", local_34_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("18649129-80b0-4552-96f5-5c1ab561369f", local_34_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:NEXT_POINT", local_NEXT_POINT_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("96e51e21-a09d-47a0-816f-c967b96c4e81", local_NEXT_POINT_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:SuccessMessageLocalizationKey", SuccessMessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("da545b90-1f12-4efd-9928-859fff19e7a6", SuccessMessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:LevelToLoadAfterSuccess", LevelToLoadAfterSuccess);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d6322b6d-4b51-4f34-9d87-3463154b079e", LevelToLoadAfterSuccess);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:ShowSuccessMessage", ShowSuccessMessage);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("eddf5ff3-d3d0-4032-871d-b94facac00ae", ShowSuccessMessage);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:TargetRollsCollection", TargetRollsCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("da90c2f2-7edc-4a80-b0b2-b99496a5a6db", TargetRollsCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:TargetRollInaccuracy", TargetRollInaccuracy);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0d9708b6-f5f5-499f-b228-bd78a7ca08e9", TargetRollInaccuracy);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentTargetRoll", local_CurrentTargetRoll_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b3c8b17c-b21e-4cb7-acc1-5e64a035d5a2", local_CurrentTargetRoll_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:59", local_59_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c66bbc4c-e4f7-46fc-89e9-1139133cedfe", local_59_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:DeltaTime", local_DeltaTime_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("62942355-e0b9-40bd-b90a-0c3485a5733a", local_DeltaTime_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentRoll", local_CurrentRoll_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c427d08d-6931-48ff-9a43-bbeb6d28a44d", local_CurrentRoll_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:PlayerPlaneGameObject", local_PlayerPlaneGameObject_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8dd6648b-5ca4-40d3-abc9-06d71882f06a", local_PlayerPlaneGameObject_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:TopAllowedPartOfCheckPoint", TopAllowedPartOfCheckPoint);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("752fbc0d-678a-4add-ad46-be8f9712e481", TopAllowedPartOfCheckPoint);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:START_COUNT_TIME", local_START_COUNT_TIME_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("380f0352-e0cd-45e8-9e6a-e21f4598fc85", local_START_COUNT_TIME_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:81", local_81_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03212323-e20c-4e94-aa56-8fc7028c19cc", local_81_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:END_COUNT_TIME", local_END_COUNT_TIME_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d656596b-5d1c-4812-92f8-0dcdc3b147af", local_END_COUNT_TIME_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:TimePenaltyForIncorrectRotation", TimePenaltyForIncorrectRotation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e302d69d-b0c1-426c-9938-ea4ef024398e", TimePenaltyForIncorrectRotation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:TimePenaltyForIncorrectAltitude", TimePenaltyForIncorrectAltitude);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1af25c86-9d95-43d2-b660-2782653cfa92", TimePenaltyForIncorrectAltitude);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentMissionTime", local_CurrentMissionTime_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f069ca2d-5a8d-4a84-9abc-344bedaab8da", local_CurrentMissionTime_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:StartCountingTime", local_StartCountingTime_System_Boolean);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("630882da-f14a-448a-b620-3c985505b566", local_StartCountingTime_System_Boolean);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentMessageKey", local_CurrentMessageKey_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5556ff6b-997c-4d6e-ab59-0dcbb0973cc1", local_CurrentMessageKey_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:MessageShortKeysCollection", MessageShortKeysCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1c8297ba-d54c-4503-a392-e0801a845394", MessageShortKeysCollection);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentShortMessageKey", local_CurrentShortMessageKey_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1063db23-66f9-4833-a73f-1e65b9510b41", local_CurrentShortMessageKey_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:StartMessageLocalizationKeyShort", StartMessageLocalizationKeyShort);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("be2806a0-581a-4560-8518-370db02c0ffd", StartMessageLocalizationKeyShort);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:SuccessMessageLocalizationKeyShort", SuccessMessageLocalizationKeyShort);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5f0ea772-fd9d-4a79-89b9-3a24c5d9e372", SuccessMessageLocalizationKeyShort);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5596be37-05b8-40d5-a762-2024d71db5bb", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:IgnoreChildrenOnObjectToggle", IgnoreChildrenOnObjectToggle);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("aeb69abc-c1c9-44af-96a1-78a8cfae3743", IgnoreChildrenOnObjectToggle);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:MinSpeedToTimeCounting", MinSpeedToTimeCounting);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e2715813-2228-4254-a8a8-f585a6ce312f", MinSpeedToTimeCounting);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:CurrentAirplaneSpeed", local_CurrentAirplaneSpeed_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0c43168b-7f64-4076-9516-bf94496f9b61", local_CurrentAirplaneSpeed_System_Single);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2ff454fc-7063-4ee9-9024-bad77773eae6", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:118", local_118_System_Boolean);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c64c3c6f-61dd-4f82-83f8-0ddf9b503b4f", local_118_System_Boolean);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_HawaiianAirRace.uscript:120", local_120_System_Boolean);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("543f7794-c60b-45ac-9c33-78ab3b0d5310", local_120_System_Boolean);
    }

    #region Breakpoint Logic

    bool CheckDebugBreak( string guid, string name, ContinueExecution method )
    {
        if( m_Breakpoint == true )
        {
            return true;
        }
        if( uScript_MasterComponent.FindBreakpoint( guid ) == true )
        {
            if( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;// prevent an endless loop;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time );
                Debug.Break();
                m_ContinueExecution = new ContinueExecution( method );
                m_Breakpoint = true;
                return true;
            }
        }
        return false;
    }
    #endregion
}
