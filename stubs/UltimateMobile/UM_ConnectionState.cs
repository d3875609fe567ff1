// Stand-in for Stan's Assets Ultimate Mobile (UM_ConnectionState): not the plugin.
public enum UM_ConnectionState
{
    UNDEFINED,
    CONNECTING,
    CONNECTED,
    DISCONNECTED
}
