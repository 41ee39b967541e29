namespace b
{
    internal sealed class PluginOptions
    {
    }
}
