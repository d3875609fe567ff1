// Stand-in for Stan's Assets iOS Native (GameCenterManager, Game Center sign-in): not the plugin.
using System;

/// <summary>Sign-in on this platform goes through UM_GameServiceManager; nothing here authenticates.</summary>
public static class GameCenterManager
{
    public static event Action<ISN_Result> OnAuthFinished = delegate { };
}
