// Stand-in for Stan's Assets Ultimate Mobile (UM_PurchaseResult): not the plugin.
public class UM_PurchaseResult
{
    public bool isSuccess;
    public UM_InAppProduct product;
    public string TransactionId = string.Empty;
}
