// Stand-in for Stan's Assets Ultimate Mobile (a product's store template): not the plugin.
public class UM_InAppProductTemplate
{
    public string title = string.Empty;
}
