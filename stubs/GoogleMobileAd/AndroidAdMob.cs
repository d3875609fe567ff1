// Stand-in for Stan's Assets Google Mobile Ad (AndroidAdMob, the AdMob entry point): not the plugin.
public static class AndroidAdMob
{
    public static AndroidAdMobController Client
    {
        get { return AndroidAdMobController.Instance; }
    }
}
