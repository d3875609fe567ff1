// Stand-in for Stan's Assets Ultimate Mobile (UM_BillingConnectionResult): not the plugin.
public class UM_BillingConnectionResult
{
    public UM_BillingConnectionResult(bool isSuccess, string message)
    {
        this.isSuccess = isSuccess;
        this.message = message;
    }

    public bool isSuccess;
    public string message;
}
