// Stand-in for Stan's Assets iOS Native (ISN_Result): not the plugin.
/// <summary>A result that succeeded, or failed with an Error.</summary>
public class ISN_Result
{
    public ISN_Result(ISN_Error error)
    {
        Error = error;
    }

    public ISN_Error Error { get; private set; }

    public bool IsSucceeded
    {
        get { return Error == null; }
    }
}
