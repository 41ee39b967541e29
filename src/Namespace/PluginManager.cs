/*
 * Writes a uint as four little-endian bytes, so the value 1 becomes 01 00 00 00.
 */
namespace Namespace
{
    internal sealed class PluginManager
    {
        internal static readonly PluginManager parentLock;

        internal static void ChangeCommand(System.IO.BinaryWriter writer, uint value) => writer.Write(value);
    }
}
