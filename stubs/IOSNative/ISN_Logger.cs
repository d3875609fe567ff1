// Stand-in for Stan's Assets iOS Native (ISN_Logger): not the plugin.
using UnityEngine;

/// <summary>
/// Exception and Assert are logged as errors; any type other than Warning is logged as plain
/// Debug.Log.
/// </summary>
public static class ISN_Logger
{
    public static void Log(string message, LogType logType)
    {
        switch (logType)
        {
            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert:
                Debug.LogError("[ISN] " + message);
                break;
            case LogType.Warning:
                Debug.LogWarning("[ISN] " + message);
                break;
            default:
                Debug.Log("[ISN] " + message);
                break;
        }
    }
}
