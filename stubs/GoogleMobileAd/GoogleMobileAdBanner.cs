// Stand-in for Stan's Assets Google Mobile Ad (GoogleMobileAdBanner, a banner handle): not the plugin.
public interface GoogleMobileAdBanner
{
}
