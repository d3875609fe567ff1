// Stand-in for Stan's Assets iOS Native (IOSNativePopUpManager, native message boxes): not the plugin.
using UnityEngine;

public static class IOSNativePopUpManager
{
    public static void showMessage(string title, string message)
    {
        Debug.Log("[iOS pop-up] " + title + ": " + message);
    }
}
