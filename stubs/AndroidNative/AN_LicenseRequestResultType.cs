// Stand-in for Stan's Assets Android Native (AN_LicenseRequestResultType): not the plugin.
public enum AN_LicenseRequestResultType
{
    LICENSED,
    NOT_LICENSED
}
