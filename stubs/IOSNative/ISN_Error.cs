// Stand-in for Stan's Assets iOS Native (the error a failed result carries): not the plugin.
public class ISN_Error
{
    public ISN_Error(int code, string description)
    {
        Code = code;
        Description = description;
    }

    public int Code { get; private set; }
    public string Description { get; private set; }
}
