// Stand-in for Stan's Assets Android Native (AndroidNativeSettings, the plugin's settings asset): not the plugin.
/// <summary>The settings asset is not shipped with the scripts, so it holds no licence key.</summary>
public class AndroidNativeSettings
{
    private static AndroidNativeSettings instance;

    public static AndroidNativeSettings Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AndroidNativeSettings();
            }
            return instance;
        }
    }

    public string base64EncodedPublicKey = string.Empty;
}
