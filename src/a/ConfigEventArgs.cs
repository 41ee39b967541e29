using System.Xml.Linq;

namespace a
{
    /// <summary>
    /// Wraps one XAttribute as a node, so an element's attributes can be listed and re-added.
    /// </summary>
    internal sealed class ConfigEventArgs : MethodQueue, WindowOptions
    {
        public ConfigEventArgs(XAttribute b) : base(b)
        {
        }
    }
}
