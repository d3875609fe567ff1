/*
 * Maps Unity's runtime platform to the game's own platform enum, logging an error and returning
 * UNKNOWN for any platform not listed.
 */
using UnityEngine;

public static class PlatformManager
{
    public enum GamePlatforms
    {
        ANDROID,
        IOS,
        PC,
        MAC,
        UNKNOWN
    }

    public static GamePlatforms GetCurrentPlatform()
    {
        switch (Application.platform)
        {

            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.WindowsPlayer:
                return GamePlatforms.PC;
            
            case RuntimePlatform.IPhonePlayer:
               return GamePlatforms.IOS;

            case RuntimePlatform.Android:
               return GamePlatforms.ANDROID;

            case RuntimePlatform.OSXPlayer:
               return GamePlatforms.MAC;

            // Editors other than the Windows editor, such as the macOS editor, are not listed and
            // land here.
            default:
                Debug.LogError("This platform is not supported.");
                return GamePlatforms.UNKNOWN;

        }
    }
}
