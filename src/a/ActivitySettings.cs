using Namespace;

namespace ns0
{
    /// <summary>
    /// Base of the binary document nodes (values, strings, patterns, name/value pairs): each node
    /// reports its kind.
    /// </summary>
    internal abstract class ActivitySettings
    {
        public abstract PluginTree ChangeCommand { get; }
    }
}
