// Stand-in for the uScript runtime (uScriptDebug): not uScript.
using UnityEngine;

/// <summary>uScript's log: writes through the engine's Debug log at the given level.</summary>
public static class uScriptDebug
{
    public enum Type
    {
        Message,
        Warning,
        Error
    }

    public static void Log(string message, Type type)
    {
        switch (type)
        {
            case Type.Warning:
                Debug.LogWarning(message);
                break;
            case Type.Error:
                Debug.LogError(message);
                break;
            default:
                Debug.Log(message);
                break;
        }
    }
}
