/*
 * Runs a series of tutorial flight steps as a chain of relay methods. Each relay feeds inputs into
 * one popup node, either a tutorial information popup or a success medal popup, calls the node's
 * In, and reads its Out flag to decide whether to call the next relay. Every relay first spends
 * one unit of the shared relayCallCount budget against MaxRelayCallCount and then consults
 * CheckDebugBreak, so that budget and the debug hook are the state all of them share. Each relay
 * calls the next one directly from inside itself, so a chain such as 123 → 124 → 125 → 108 nests
 * on the call stack and uses one count per step.
 */
using System;
using UnityEngine;

public partial class Mission_TutorialFlight : uScriptLogic
{
    /// <summary>
    /// Relay for the welcome information popup. On success it moves on to the start-guide popup in
    /// Relay_In_118, which continues to Relay_In_54, so one call here can run three relays nested
    /// inside each other.
    /// </summary>
    private void Relay_In_112()
    {
        // The post-increment compares the old count and only then adds one. With a
        // MaxRelayCallCount of 3, the calls that see 0, 1 and 2 go ahead and the call that sees 3
        // fails. That failing call still raises the count to 4, and nothing in these relays lowers
        // it again.
        if ( relayCallCount++ < MaxRelayCallCount ) {
            // CheckDebugBreak receives a node id, the node name and this same method wrapped as a
            // ContinueExecution. When it returns true, the method leaves before any node input is
            // set, and the call count has already been spent.
            if ( CheckDebugBreak("1a270115-859f-47c2-81a5-5dd35e955b05", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_112)) ) {
                return ;
            } 
            // The key is copied into the node's field just before the call, so the node gets
            // whatever StartTutorial_WelcomePopupKey holds at this moment. The values, short key,
            // short values and grayed-popup fields are passed as they already stand; nothing here
            // sets them.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_112 = this.StartTutorial_WelcomePopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_112.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_112, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_112, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_112, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_112, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_112);
            // Out is read right after In returns. If it is false the chain stops here and
            // Relay_In_118 is not reached on this call.
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_112.Out;
            if ( boolResult == true ) {
                this.Relay_In_118();
            } 
        }
        else
        {
            // Reached only when the budget is used up. No node runs and no further relay is
            // called, so every step after this node in the chain is cut off.
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup relay. It copies GreenTickDisplayTime into the node's display time field, runs
    /// the node, and calls Relay_In_59 only when Out comes back true.
    /// </summary>
    private void Relay_In_113()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("395da0ca-e282-49d2-b656-20740106682b", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_113)) ) {
                return ;
            } 
            // The display time is copied again on every pass, so a change to GreenTickDisplayTime
            // between runs changes the next medal this node is given.
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_113 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_113.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_113);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_113.Out;
            if ( boolResult == true ) {
                // Relay_In_59 runs nested inside this call, so any budget it spends adds to the
                // same relayCallCount this method has already increased.
                this.Relay_In_59();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// First take-off hint. It chains into Relay_In_115, the second hint, and from there into
    /// Relay_In_106; when each Out is true, all of them run nested inside this call.
    /// </summary>
    private void Relay_In_114()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("f5fc83d5-cefa-4b9c-9c14-7144416be712", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_114)) ) {
                return ;
            } 
            // Only the long message key is set here. The short message key field for node 114
            // keeps whatever it already held, unlike node 115, which sets both keys.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_114 = this.TakeOff_FirstHintPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_114.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_114, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_114, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_114, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_114, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_114);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_114.Out;
            if ( boolResult == true ) {
                this.Relay_In_115();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Second take-off hint. It also carries a short closing message key, and success passes
    /// control to Relay_In_106.
    /// </summary>
    private void Relay_In_115()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("68213bf2-2cfb-4ba3-baa0-bdb1c7920227", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_115)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_115 = this.TakeOff_SecondHintPopupKey;
            // The short key has to be written before the In call so that both keys reach the node
            // together; if this line came after In, the node would receive the short key left over
            // from before.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_115 = this.TakeOff_VirtualJoyLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_115.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_115, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_115, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_115, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_115, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_115);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_115.Out;
            if ( boolResult == true ) {
                this.Relay_In_106();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup relay leading to Relay_In_56. It follows the same display-time copy and budget
    /// check as the other medal relays.
    /// </summary>
    private void Relay_In_116()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("b63bc4fe-73ee-48d3-9782-0ad99948a5f6", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_116)) ) {
                return ;
            } 
            // GreenTickDisplayTime is the only input this node is given. Every medal relay here
            // reads that same field, so one value sets the display time for all of them.
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_116 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_116.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_116);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_116.Out;
            if ( boolResult == true ) {
                this.Relay_In_56();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Full-power thrust popup, which sets both a long and a short message key. On success it
    /// continues to Relay_In_105.
    /// </summary>
    private void Relay_In_117()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("d6e6e309-d2b2-452c-926b-39cc6d170f5d", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_117)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_117 = this.Thrust_SetFullPowerPopupKey;
            // Thrust_SetFullPowerLastMessageKey goes into the short key slot, the third argument
            // of In. The long key, Thrust_SetFullPowerPopupKey, goes into the first slot.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_117 = this.Thrust_SetFullPowerLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_117.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_117, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_117, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_117, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_117, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_117);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_117.Out;
            if ( boolResult == true ) {
                this.Relay_In_105();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Start-guide popup, reached from Relay_In_112 when the welcome popup's Out is true. Success
    /// continues at Relay_In_54.
    /// </summary>
    private void Relay_In_118()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("7e2ddb4c-2754-4f7f-a8f4-03a73ad06914", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_118)) ) {
                return ;
            } 
            // Only the long key is set. The short key field for node 118 is passed unchanged,
            // whatever it held before this relay ran.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_118 = this.StartTutorial_StartGuidePopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_118.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_118, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_118, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_118, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_118, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_118);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_118.Out;
            if ( boolResult == true ) {
                this.Relay_In_54();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// First control hint. Success continues at Relay_In_196; Relay_In_120, the second control
    /// hint, is not called from here.
    /// </summary>
    private void Relay_In_119()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("891a5fc1-b16b-41fa-99ce-fa4d79288cc4", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_119)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_119 = this.Control_FirstHintPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_119.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_119, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_119, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_119, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_119, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_119);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_119.Out;
            if ( boolResult == true ) {
                this.Relay_In_196();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Second control hint, which carries Control_CheckpointLastMessageKey as its short message. On
    /// success it calls Relay_In_107.
    /// </summary>
    private void Relay_In_120()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("73970fc0-34af-4cb6-9cc7-78fff133f15b", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_120)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_120 = this.Control_SecondHintPopupKey;
            // The short key is set before In, as in the other closing hints, so both keys reach
            // node 120 in the same call.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_120 = this.Control_CheckpointLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_120.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_120, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_120, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_120, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_120, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_120);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_120.Out;
            if ( boolResult == true ) {
                this.Relay_In_107();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup that follows the after-checkpoint popup. It is reached from Relay_In_122 and
    /// continues to Relay_In_61.
    /// </summary>
    private void Relay_In_121()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("dab2257e-e49d-4be1-a416-35c265e1c521", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_121)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_121 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_121.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_121);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_121.Out;
            if ( boolResult == true ) {
                this.Relay_In_61();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// After-checkpoint information popup. A true Out leads straight into the medal relay
    /// Relay_In_121, so the information popup and its medal run back to back and each takes one
    /// count from the budget.
    /// </summary>
    private void Relay_In_122()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("d340290f-052d-4ef0-bd9e-db3ce9450fcd", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_122)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_122 = this.Control_AfterReachcheckPointPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_122.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_122, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_122, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_122, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_122, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_122);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_122.Out;
            if ( boolResult == true ) {
                // Relay_In_121 then calls Relay_In_61 on its own success, so this one call can
                // nest three relays deep.
                this.Relay_In_121();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// First of three camera hints, chained 123 → 124 → 125 → 108. A false Out at any of these
    /// nodes stops the steps after it.
    /// </summary>
    private void Relay_In_123()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("61a6879b-ba66-4c7a-b741-e6bbee1458af", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_123)) ) {
                return ;
            } 
            // Only Camera_FirstHintPopupKey is set. This node's short key field is passed as it
            // stands.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_123 = this.Camera_FirstHintPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_123.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_123, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_123, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_123, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_123, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_123);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_123.Out;
            if ( boolResult == true ) {
                this.Relay_In_124();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Second camera hint. It is reached only through Relay_In_123 and, on success, hands on to the
    /// third hint in Relay_In_125.
    /// </summary>
    private void Relay_In_124()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("d9cae978-7a8c-469a-a3d3-051abc304070", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_124)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_124 = this.Camera_SecondHintPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_124.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_124, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_124, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_124, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_124, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_124);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_124.Out;
            if ( boolResult == true ) {
                this.Relay_In_125();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Third camera hint, the only one of the three that sets a short message key,
    /// Camera_ChangeLastMessageKey. On success it continues to Relay_In_108.
    /// </summary>
    private void Relay_In_125()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("b58e61db-9d76-445a-9a47-17b1672af8fe", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_125)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_125 = this.Camera_ThirdHintPopupKey;
            // Both keys are in place before In runs, so the node receives the long hint and the
            // closing short message in a single call.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_125 = this.Camera_ChangeLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_125.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_125, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_125, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_125, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_125, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_125);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_125.Out;
            if ( boolResult == true ) {
                this.Relay_In_108();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup relay continuing to Relay_In_63. It has the same budget check and display-time
    /// copy as the other medal relays.
    /// </summary>
    private void Relay_In_126()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("baeba893-4971-479a-917e-356cf16123dd", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_126)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_126 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_126.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_126);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_126.Out;
            if ( boolResult == true ) {
                this.Relay_In_63();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup relay continuing to Relay_In_90. It checks the same shared relayCallCount as
    /// every other relay here.
    /// </summary>
    private void Relay_In_127()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("272d2642-2ba2-491e-8281-c1f208a306a7", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_127)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_127 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_127.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_127);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_127.Out;
            if ( boolResult == true ) {
                this.Relay_In_90();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Autopilot heading popup with both long and short message keys. On success it calls
    /// Relay_TurnOn_172, which enters a TurnOn relay rather than an In relay.
    /// </summary>
    private void Relay_In_128()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("f24e0535-3d29-4979-b666-38ce38353759", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_128)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_128 = this.Autopilot_SetHeadingPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_128 = this.Autopilot_HeadingLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_128.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_128, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_128, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_128, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_128, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_128);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_128.Out;
            if ( boolResult == true ) {
                // Relay_TurnOn_172 runs only after the popup node has reported a true Out, so the
                // heading step's TurnOn waits for that popup call to succeed.
                this.Relay_TurnOn_172();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup placed before the heading popup, forming the chain 129 → 128 → Relay_TurnOn_172.
    /// Each of these steps uses one count.
    /// </summary>
    private void Relay_In_129()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("1cd1e29a-5074-46ef-89ba-c7529016b82f", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_129)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_129 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_129.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_129);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_129.Out;
            if ( boolResult == true ) {
                this.Relay_In_128();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Autopilot altitude popup with long and short message keys. On success it calls
    /// Relay_TurnOn_169, mirroring the heading step.
    /// </summary>
    private void Relay_In_130()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("1085071c-4871-4bc9-b3de-cb85c10a0f1f", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_130)) ) {
                return ;
            } 
            // The altitude keys are copied from class fields at call time, so their current
            // values, not values from an earlier run, reach node 130.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_130 = this.Autopilot_SetAltitudePopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_130 = this.Autopilot_AltitudeLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_130.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_130, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_130, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_130, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_130, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_130);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_130.Out;
            if ( boolResult == true ) {
                this.Relay_TurnOn_169();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Medal popup placed before the altitude popup, forming the chain 131 → 130 →
    /// Relay_TurnOn_169.
    /// </summary>
    private void Relay_In_131()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("880b0f19-ba96-4f3a-ac43-f1b261841862", "Show_Success_Medal_Pop_Up", new ContinueExecution(this.Relay_In_131)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_131 = this.GreenTickDisplayTime;
            this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_131.In(this.logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_131);
            bool boolResult = this.logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_131.Out;
            if ( boolResult == true ) {
                this.Relay_In_130();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Autopilot speed popup with long and short message keys. On success it continues to
    /// Relay_In_109.
    /// </summary>
    private void Relay_In_132()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("671a9989-18e8-4d8a-aca4-21085ba4c4b8", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_132)) ) {
                return ;
            } 
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_132 = this.Autopilot_SetSpeedPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_132 = this.Autopilot_SpeedLastMessageKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_132.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_132, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_132, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_132, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_132, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_132);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_132.Out;
            if ( boolResult == true ) {
                this.Relay_In_109();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }

    /// <summary>
    /// Third autopilot hint, which leads into the speed popup in Relay_In_132. If relayCallCount is
    /// MaxRelayCallCount − 1 on entry, this node runs, but Relay_In_132 then sees a count equal to
    /// the maximum, fails its check and logs the loop message, so the speed popup is not called.
    /// </summary>
    private void Relay_In_133()
    {
        if ( relayCallCount++ < MaxRelayCallCount ) {
            if ( CheckDebugBreak("666f5e94-d757-4f34-9bb0-403a3ba826b9", "Show_Tutorial_Popup_Information", new ContinueExecution(this.Relay_In_133)) ) {
                return ;
            } 
            // Only the long key is set here. Node 133's short key field is passed unchanged, and
            // the closing short message for the speed step is set in Relay_In_132.
            this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_133 = this.Autopilot_ThirdHintPopupKey;
            this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_133.In(this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_133, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_133, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_133, this.logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_133, this.logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_133);
            bool boolResult = this.logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_133.Out;
            if ( boolResult == true ) {
                // Relay_In_132 is called only when this node's Out is true, so a false Out ends
                // the autopilot hint chain at this node.
                this.Relay_In_132();
            } 
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }

    }
}
