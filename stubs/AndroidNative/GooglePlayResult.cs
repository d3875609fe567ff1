// Stand-in for Stan's Assets Android Native (GooglePlayResult): not the plugin.
public class GooglePlayResult
{
    public GooglePlayResult(bool isSucceeded, string message)
    {
        IsSucceeded = isSucceeded;
        Message = message;
    }

    public bool IsSucceeded { get; private set; }
    public string Message { get; private set; }
}
