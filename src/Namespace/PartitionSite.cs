/*
 * Exposes DateTime.Now through a static method, so each call reads the local clock afresh and
 * returns Kind set to Local.
 */
namespace Namespace
{
    internal sealed class PartitionSite
    {
        internal static readonly PartitionSite parentLock;

        internal static System.DateTime ChangeCommand() => System.DateTime.Now;
    }
}
