// Stand-in for Stan's Assets Android Native (AN_LicenseRequestResult): not the plugin.
public class AN_LicenseRequestResult
{
    public AN_LicenseRequestResult(AN_LicenseRequestResultType status)
    {
        Status = status;
    }

    public AN_LicenseRequestResultType Status { get; private set; }
}
