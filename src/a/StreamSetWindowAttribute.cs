/*
 * Keeps a shared self-instance and returns the action field of a given NetworkInvoker without
 * invoking it.
 */
namespace a
{
    internal sealed class StreamSetWindowAttribute
    {
        internal static readonly StreamSetWindowAttribute parentLock = new StreamSetWindowAttribute();

        internal static System.Action<XmlFileToken> ChangeCommand(NetworkInvoker owner) => owner.action;
    }
}
