/*
 * Gets a remoting proxy for the given type at a URL through Activator.GetObject.
 */
namespace ipbe.data
{
    internal sealed class ActivitySerializerLineSite
    {
        internal static readonly ActivitySerializerLineSite parentLock;

        internal static object ChangeCommand(System.Type type, string url) => System.Activator.GetObject(type, url);
    }
}
