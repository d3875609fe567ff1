/*
 * Passes In on to GameMaster's ChooseControlScheme. The node also exposes an On Choose Control
 * Scheme event, and it calls TryToSetEvent from every Update.
 */
using System;
using UnityEngine;

[NodePath("Actions/ChooseControlScheme")]
[FriendlyName("Choose Control Scheme")]
public class uScriptAct_TakeOffChooseControlScheme : uScriptLogic
{
    #region Events

    public delegate void uScriptEventHandler(System.Object sender, EventArgs args);

    [FriendlyName("On Choose Control Scheme")]
    public event uScriptEventHandler OnChooseControlScheme;

    #endregion

    #region Public members

    [FriendlyName("In")]
    public void In()
    {
        GameMaster.Instance.ChooseControlScheme();
    }
    #endregion

    #region uScript members

    public virtual void Update()
    {
        TryToSetEvent();
    }

    #endregion

    #region Private members

    private void TryToSetEvent()
    {

    }

    private void SendEvent()
    {
        OnChooseControlScheme(this, new EventArgs());
    }

    #endregion
}
